/*
 * Drives the table editor through its user interface against a live MariaDB database and checks
 * the results both in the grid and with direct SQL through Session. Most tests rebuild the shop
 * database, start a connected main window and open items from the tree. They then type into cells,
 * move the current cell, press keys or click toolbar buttons; moving the current cell off an
 * edited row is what writes that row. Message boxes are answered and their text is compared. The
 * last test builds a grid directly and checks the SQL text its toolstrip generates.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SQLCommander.EditorControls;
using Xunit;

namespace SQLCommander.Tests
{
    public class TableEditorTests
    {
        /// <summary>Expands shop and opens items from its table menu; returns the editor tab.</summary>
        static SQLTabPageTableEditor OpenItems(FrmMain main)
        {
            TreeNode items = Session.SelectItems(main);
            Ui.Click(main, "openTableToolStripMenuItem");
            SQLTabControl tabs = Ui.Field<SQLTabControl>(main, "sqlTabControl");
            // While the load runs, the tree node carries a Processing label. The grid can only be
            // read once the editor tab is selected and that label is gone.
            Ui.PumpUntil(() => tabs.TabCount > 0 && tabs.SelectedTab is SQLTabPageTableEditor && !items.Text.Contains("Processing"));
            return (SQLTabPageTableEditor)tabs.SelectedTab;
        }

        static SQLTableToolStrip NavigationBar(SQLTabPageTableEditor page)
        {
            // Single fails the test if the page holds no toolstrip or more than one.
            return page.Controls.OfType<SQLTableToolStrip>().Single();
        }

        /// <summary>Types a value into a cell as a user does.</summary>
        internal static void Type(DataGridView grid, int row, int column, object value)
        {
            // BeginEdit and EndEdit act only on the current cell, so the target cell is made
            // current first.
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(false);
            // The value is turned into text with the current culture, as a user would type it.
            // Under a comma culture, 5.5m becomes "5,5", and the grid parses it back with the same
            // culture.
            grid.EditingControl.Text = Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture);
            // Setting Text alone does not raise the change a keystroke would. Marking the cell
            // dirty makes EndEdit commit the editing control's text.
            grid.NotifyCurrentCellDirty(true);
            grid.EndEdit();
        }

        /// <summary>Presses a key in a control as the message loop hands it on.</summary>
        static void Press(Control control, Keys key)
        {
            // The message is first offered to PreProcessMessage, where dialog and command keys
            // such as Escape are handled. Only if it declines is the message passed to WndProc,
            // which is the order the message loop uses.
            Message message = Message.Create(control.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
            if (!control.PreProcessMessage(ref message))
            {
                Ui.Call(control, "WndProc", message);
            }
        }

        [Fact]
        public void OpenTableShowsRowsWithReadOnlyKeyAndOpensOnce()
        {
            Session.CreateShop();
            // order is a reserved word, so editing this table checks that the editor quotes table
            // names in the statements it writes.
            Session.Sql("CREATE TABLE shop.`order` (n INT); INSERT INTO shop.`order` VALUES (7), (9)");
            FrmMain main = Session.StartConnected();
            // A query tab with text is opened first, and the key-up marks it as changed. Closing
            // the window later asks whether to save it.
            Ui.Click(main, "tsbNewQuery");
            SQLTabPageQueryEditor query = (SQLTabPageQueryEditor)Ui.Field<SQLTabControl>(main, "sqlTabControl").SelectedTab;
            query.syntaxRichTextBox.Text = "SELECT 1";
            Ui.Call(query.syntaxRichTextBox, "OnKeyUp", new KeyEventArgs(Keys.D1));
            SQLTabPageTableEditor page = OpenItems(main);
            Assert.Equal("TBL - items", page.Text);
            // The label counts only the three records. The grid's row count is four because it
            // includes the empty new-record line.
            Assert.Equal("of 3", Ui.Field<ToolStripLabel>(NavigationBar(page), "lblTotalRecs").Text);
            SQLDataGridView grid = page.DataGridViewTableData;
            Assert.Equal(4, grid.RowCount);
            // The key column is named as such in its header, is read-only, and its cells are
            // tinted with the toolstrip's key colour.
            Assert.Equal("id (PK) - RO", grid.Columns[0].HeaderText);
            Assert.True(grid.Columns[0].ReadOnly);
            Assert.False(grid.Columns[1].ReadOnly);
            Assert.Equal(NavigationBar(page).PKCellColor, grid.Rows[0].Cells[0].Style.BackColor);
            Assert.Equal("pear, green", grid.Rows[1].Cells[1].Value);

            SQLTabControl tabs = Ui.Field<SQLTabControl>(main, "sqlTabControl");
            // Opening the same table again while the query tab is selected must reselect the
            // existing editor, not add a tab, so there are still two tabs.
            tabs.SelectedIndex = 0;
            OpenItems(main);
            Assert.Equal(2, tabs.TabCount);
            Assert.Same(page, tabs.SelectedTab);

            TreeNode order = Session.SelectItems(main, "order");
            Ui.Click(main, "openTableToolStripMenuItem");
            Ui.PumpUntil(() => !order.Text.Contains("Processing"));
            Assert.Equal("TBL - order", tabs.SelectedTab.Text);
            SQLDataGridView orderGrid = ((SQLTabPageTableEditor)tabs.SelectedTab).DataGridViewTableData;
            // The cell holds a boxed int, the column's own type. A long or a string would fail
            // this Equal.
            Assert.Equal(7, orderGrid.Rows[0].Cells[0].Value);
            Type(orderGrid, 0, 0, 8);
            // Leaving the edited row writes it. An empty answer means no message box appeared, and
            // the table then holds 8 and 9.
            Assert.Equal("", Ui.AnswerMessageBoxes(() => orderGrid.CurrentCell = orderGrid.Rows[1].Cells[0]));
            Assert.Equal("8,9", Session.Scalar("SELECT GROUP_CONCAT(n ORDER BY n) FROM shop.`order`"));
            // The save prompt names the query tab; any trailing asterisk on the tab text is
            // trimmed before comparing.
            Assert.Contains("Do you want save query : " + query.Text.TrimEnd('*') + " ?", Ui.AnswerMessageBoxes(main.Close, DialogResult.No));
        }

        [Fact]
        public void EditAndDeleteRowsWriteToTheTable()
        {
            Session.CreateShop();
            FrmMain main = Session.StartConnected();
            SQLTabPageTableEditor page = OpenItems(main);
            SQLDataGridView grid = page.DataGridViewTableData;

            Type(grid, 0, 1, "apricot");
            // An edited cell gets the main window's edit colour. The update statement sets only
            // the cells with this tint, as the last test shows.
            Assert.Equal(main.EditedCellColor, grid.Rows[0].Cells[1].Style.BackColor);
            Type(grid, 0, 2, 9);
            // Nothing is written while the current cell stays on row 0. Moving to row 1 writes
            // both edits of row 0 in one update.
            Assert.Equal("apple", Session.Scalar("SELECT name FROM shop.items WHERE id = 1"));
            grid.CurrentCell = grid.Rows[1].Cells[1];
            Assert.Equal("apricot 9.00", Session.Scalar("SELECT CONCAT(name, ' ', price) FROM shop.items WHERE id = 1"));

            Type(grid, 2, 1, "damson");
            // Escape on the grid after editing row 2 puts back the table's value, so leaving the
            // row afterwards writes nothing.
            Ui.Call(grid, "OnKeyDown", new KeyEventArgs(Keys.Escape));
            Assert.Equal("plum \"x\"", grid.Rows[2].Cells[1].Value);
            grid.CurrentCell = grid.Rows[1].Cells[1];
            Assert.Equal("plum \"x\"", Session.Scalar("SELECT name FROM shop.items WHERE id = 3"));

            grid.ClearSelection();
            grid.Rows[1].Selected = true;
            grid.Rows[0].Selected = true;
            // Rows 0 and 1 are selected and deleted together with the toolbar button. Ids 1 and 2
            // go, leaving id 3 as the first row plus the new-record line.
            Ui.Click(NavigationBar(page), "tsbDelRec");
            Assert.Equal("3", Convert.ToString(Session.Scalar("SELECT GROUP_CONCAT(id) FROM shop.items")));
            Assert.Equal(2, grid.RowCount);
            Assert.Equal(3, grid.Rows[0].Cells[0].Value);

            grid.ClearSelection();
            grid.Rows[0].Selected = true;
            // The Delete key removes the selected row the same way, leaving only the new-record
            // line.
            Ui.Call(grid, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Delete));
            Assert.Equal(0L, Convert.ToInt64(Session.Scalar("SELECT COUNT(*) FROM shop.items")));
            Assert.Equal(1, grid.RowCount);
            Ui.AnswerMessageBoxes(main.Close, DialogResult.No);
        }

        [Fact]
        public void NewRowInsertsOneRecordAndShowsItsIdentity()
        {
            Session.CreateShop();
            FrmMain main = Session.StartConnected();
            SQLTabPageTableEditor page = OpenItems(main);
            SQLDataGridView grid = page.DataGridViewTableData;

            // Typing into row 3, the new-record line, starts a record. It is inserted when the
            // current cell moves to another row. The auto-increment id 4 is then read back into
            // the key cell, and the total label rises to 4.
            Type(grid, 3, 1, "fig");
            Type(grid, 3, 2, 5.5m);
            grid.CurrentCell = grid.Rows[0].Cells[1];
            Assert.Equal("fig 5.50", Session.Scalar("SELECT CONCAT(name, ' ', price) FROM shop.items WHERE id = 4"));
            Assert.Equal(4, grid.Rows[3].Cells[0].Value);
            Assert.Equal("of 4", Ui.Field<ToolStripLabel>(NavigationBar(page), "lblTotalRecs").Text);

            Type(grid, 4, 1, "kiwi");
            // Stepping onto the fresh new-record line and then away inserts kiwi as id 5. The grid
            // then shows five records plus the new-record line.
            grid.CurrentCell = grid.Rows[5].Cells[1];
            grid.CurrentCell = grid.Rows[0].Cells[1];
            Assert.Equal(5, grid.Rows[4].Cells[0].Value);
            Assert.Equal(6, grid.RowCount);
            Assert.Equal(5L, Convert.ToInt64(Session.Scalar("SELECT COUNT(*) FROM shop.items")));
            Ui.AnswerMessageBoxes(main.Close, DialogResult.No);
        }
    
        [Fact]
        public void RefreshReloadsItsOwnTabAndAFailedLoadIsReported()
        {
            Session.CreateShop();
            FrmMain main = Session.StartConnected();
            SQLTabPageTableEditor page = OpenItems(main);
            SQLTabControl tabs = Ui.Field<SQLTabControl>(main, "sqlTabControl");
            // A query tab is selected while the items page reloads. The reload must fill its own
            // page, not the selected tab, and must not switch tabs back.
            Ui.Click(main, "tsbNewQuery");
            TabPage query = tabs.SelectedTab;
            Session.Sql("INSERT INTO shop.items (name, price) VALUES ('fig', 4)");
            tabs.SelectedTab = page;
            Ui.Click(main, "refreshToolStripMenuItemRefresh");
            tabs.SelectedTab = query;
            // ProcessingNode is the tree node the page was opened from; its Processing label lasts
            // for the reload.
            Ui.PumpUntil(() => !page.ProcessingNode.Text.Contains("Processing"));
            Assert.Equal(5, page.DataGridViewTableData.RowCount);
            Assert.Same(query, tabs.SelectedTab);

            TreeView tree = Ui.Field<TreeView>(main, "treeViewLeft");
            // The root node is selected and the connection closed, so the next refresh is expected
            // to fail.
            Ui.Call(main, "treeViewLeft_NodeMouseClick", tree, new TreeNodeMouseClickEventArgs(tree.Nodes[0], MouseButtons.Left, 1, 0, 0));
            Ui.Click(main, "fileDisconnectFromDBToolStripMenuItem");
            tabs.SelectedTab = page;
            string error = Ui.AnswerMessageBoxes(() =>
            {
                Ui.Click(main, "refreshToolStripMenuItemRefresh");
                Ui.PumpUntil(() => !page.ProcessingNode.Text.Contains("Processing"));
            });
            // The failure appears as a message beginning with "Error: ". The node's label returns
            // to the bare table name instead of staying at Processing.
            Assert.StartsWith("Error: ", error);
            Assert.Equal("items", page.ProcessingNode.Text);
            Ui.AnswerMessageBoxes(main.Close, DialogResult.No);
        }

        [Fact]
        public void EscapeCancelsAStartedRecordAndTheNextEditUpdatesItsRow()
        {
            Session.CreateShop();
            FrmMain main = Session.StartConnected();
            SQLTabPageTableEditor page = OpenItems(main);
            SQLDataGridView grid = page.DataGridViewTableData;
            ToolStripLabel total = Ui.Field<ToolStripLabel>(NavigationBar(page), "lblTotalRecs");

            // Escape inside the editing control on the new-record line cancels the record just
            // started. Focus goes back to the grid, and neither a row nor a record is added.
            grid.CurrentCell = grid.Rows[3].Cells[1];
            grid.BeginEdit(false);
            grid.EditingControl.Text = "x";
            Press(grid.EditingControl, Keys.Escape);
            Assert.True(grid.Focused);
            Assert.Equal(4, grid.RowCount);
            Assert.Equal("of 3", total.Text);
            // The next edit of an existing row must still be written as an update of id 1, not as
            // the cancelled insert.
            Type(grid, 0, 2, 9);
            grid.CurrentCell = grid.Rows[1].Cells[1];
            Assert.Equal(9m, Session.Scalar("SELECT price FROM shop.items WHERE id = 1"));

            // Here the typed value has already been committed to the grid, so Escape is pressed on
            // the grid itself to remove the started record.
            Type(grid, 3, 1, "fig");
            Press(grid, Keys.Escape);
            Assert.Equal(4, grid.RowCount);
            // Row 1 is then updated, and the table still has three records, so the cancelled fig
            // was never inserted.
            Type(grid, 1, 2, 8);
            grid.CurrentCell = grid.Rows[0].Cells[1];
            Assert.Equal(8m, Session.Scalar("SELECT price FROM shop.items WHERE id = 2"));
            Assert.Equal(3L, Convert.ToInt64(Session.Scalar("SELECT COUNT(*) FROM shop.items")));
            Ui.AnswerMessageBoxes(main.Close, DialogResult.No);
        }

        [Fact]
        public void ARefusedRowKeepsTheCurrentCellAndEscapePutsBackTheTableValues()
        {
            Session.CreateShop();
            FrmMain main = Session.StartConnected();
            SQLDataGridView grid = OpenItems(main).DataGridViewTableData;

            // Fifty characters exceed the VARCHAR(40) name column, so the server refuses the
            // update when the row is left.
            Type(grid, 0, 1, new string('x', 50));
            string refused = Ui.AnswerMessageBoxes(() => grid.CurrentCell = grid.Rows[1].Cells[1]);
            // Exactly one message line is shown, and the current cell stays on the refused row
            // instead of moving on.
            Assert.Single(refused.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries));
            Assert.Contains("Data too long", refused);
            Assert.Equal(0, grid.CurrentCell.RowIndex);
            // Escape on the grid restores the value from the table, so leaving the row afterwards
            // raises no message.
            Press(grid, Keys.Escape);
            Assert.Equal("apple", grid.Rows[0].Cells[1].Value);
            Assert.Equal("", Ui.AnswerMessageBoxes(() => grid.CurrentCell = grid.Rows[1].Cells[1]));

            Type(grid, 1, 1, "quince");
            // The name is committed and the price is still in the editor. The first Escape cancels
            // the cell edit, and the second restores the whole row, including the committed name.
            grid.CurrentCell = grid.Rows[1].Cells[2];
            grid.BeginEdit(false);
            grid.EditingControl.Text = "7";
            Press(grid.EditingControl, Keys.Escape);
            Press(grid, Keys.Escape);
            Assert.Equal("pear, green", grid.Rows[1].Cells[1].Value);
            // A later price edit on the same row writes only the price. The name stays as the
            // table has it, and row 0 is untouched.
            Type(grid, 1, 2, 8);
            grid.CurrentCell = grid.Rows[2].Cells[1];
            Assert.Equal("apple 1.50 | pear, green 8.00", Session.Scalar("SELECT GROUP_CONCAT(name, ' ', price ORDER BY id SEPARATOR ' | ') FROM shop.items WHERE id < 3"));
            Ui.AnswerMessageBoxes(main.Close, DialogResult.No);
        }

        [Fact]
        public void EscapeRemovesANewRecordWithAValueTheGridRefusesAndACorrectedOneIsInserted()
        {
            Session.CreateShop();
            // A DATE column gives the grid a cell whose value it can refuse itself, before any SQL
            // runs.
            Session.Sql("ALTER TABLE shop.items ADD added DATE");
            FrmMain main = Session.StartConnected();
            SQLTabPageTableEditor page = OpenItems(main);
            SQLDataGridView grid = page.DataGridViewTableData;

            Type(grid, 3, 1, "fig");
            // Text that cannot be parsed as a date is refused by the grid with a message, and its
            // editing control stays open.
            Assert.Contains("soon is not a valid value", Ui.AnswerMessageBoxes(() => Type(grid, 3, 3, "soon")));
            // The first Escape cancels the cell edit and the second removes the started record, so
            // the grid and the total label are back to three records.
            Press(grid.EditingControl, Keys.Escape);
            Press(grid, Keys.Escape);
            Assert.Equal(4, grid.RowCount);
            Assert.Equal("of 3", Ui.Field<ToolStripLabel>(NavigationBar(page), "lblTotalRecs").Text);
            Type(grid, 1, 2, 8);
            // An update of an existing row afterwards is written without any message.
            Assert.Equal("", Ui.AnswerMessageBoxes(() => grid.CurrentCell = grid.Rows[0].Cells[1]));
            Assert.Equal(8m, Session.Scalar("SELECT price FROM shop.items WHERE id = 2"));

            Type(grid, 3, 1, "fig");
            Ui.AnswerMessageBoxes(() => Type(grid, 3, 3, "soon"));
            // This time the refused text is replaced, in the still-open editor, by a valid date in
            // the current culture. Leaving the row then inserts the record with id 4 and that
            // date.
            grid.EditingControl.Text = Convert.ToString(new DateTime(2025, 5, 5), System.Globalization.CultureInfo.CurrentCulture);
            grid.EndEdit();
            Assert.Equal("", Ui.AnswerMessageBoxes(() => grid.CurrentCell = grid.Rows[0].Cells[1]));
            Assert.Equal(4, grid.Rows[3].Cells[0].Value);
            Assert.Equal("fig 2025-05-05", Session.Scalar("SELECT CONCAT(name, ' ', added) FROM shop.items WHERE id = 4"));
            Ui.AnswerMessageBoxes(main.Close, DialogResult.No);
        }

        [Fact]
        public void DatesTypedIntoRowsAndNewRecordsAreWritten()
        {
            Session.CreateShop();
            Session.Sql("ALTER TABLE shop.items ADD added DATE; UPDATE shop.items SET added = '2021-03-10'");
            FrmMain main = Session.StartConnected();
            SQLTabPageTableEditor page = OpenItems(main);
            SQLDataGridView grid = page.DataGridViewTableData;

            // A date typed in the current culture must reach the table as the same day. This holds
            // both for an update by key and for a new record.
            Type(grid, 1, 3, new DateTime(2021, 4, 11));
            Assert.Equal("", Ui.AnswerMessageBoxes(() => grid.CurrentCell = grid.Rows[0].Cells[1]));
            Assert.Equal("2021-04-11", Session.Scalar("SELECT CAST(added AS CHAR) FROM shop.items WHERE id = 2"));

            Type(grid, 3, 1, "fig");
            Type(grid, 3, 3, new DateTime(2023, 6, 7));
            Assert.Equal("", Ui.AnswerMessageBoxes(() => grid.CurrentCell = grid.Rows[0].Cells[1]));
            Assert.Equal("fig 2023-06-07", Session.Scalar("SELECT CONCAT(name, ' ', added) FROM shop.items WHERE id = 4"));
            Ui.AnswerMessageBoxes(main.Close, DialogResult.No);
        }

        [Fact]
        public void RowsOfATableWithoutKeyWithDatesAndAnEmptyFirstValueAreUpdatedAndDeleted()
        {
            Session.CreateShop();
            // With id dropped, the table has no key, so updates and deletes must find a row by its
            // values. The first row's name is NULL, so that row can only be matched on NULL.
            Session.Sql("ALTER TABLE shop.items DROP COLUMN id, ADD added DATE; UPDATE shop.items SET added = '2021-03-10'; " +
                        "UPDATE shop.items SET name = NULL WHERE price = 1.50");
            FrmMain main = Session.StartConnected();
            SQLDataGridView grid = OpenItems(main).DataGridViewTableData;

            // After the drop, column 1 is price. The test expects exactly the row with the NULL
            // name to get price 9.
            Type(grid, 0, 1, 9);
            Assert.Equal("", Ui.AnswerMessageBoxes(() => grid.CurrentCell = grid.Rows[1].Cells[1]));
            Assert.Equal(1L, Convert.ToInt64(Session.Scalar("SELECT COUNT(*) FROM shop.items WHERE name IS NULL AND price = 9")));

            grid.ClearSelection();
            grid.Rows[0].Selected = true;
            // Deleting that row must also match its NULL name. It disappears, and two records
            // remain.
            Assert.Equal("", Ui.AnswerMessageBoxes(() => Ui.Call(grid, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Delete))));
            Assert.Equal(0L, Convert.ToInt64(Session.Scalar("SELECT COUNT(*) FROM shop.items WHERE name IS NULL")));
            Assert.Equal(2L, Convert.ToInt64(Session.Scalar("SELECT COUNT(*) FROM shop.items")));
            Ui.AnswerMessageBoxes(main.Close, DialogResult.No);
        }

        [Fact]
        public void EveryEditedCellOfARowWithoutKeyIsWrittenAndEscapePutsBackAllOfThem()
        {
            Session.CreateShop();
            Session.Sql("ALTER TABLE shop.items DROP COLUMN id");
            FrmMain main = Session.StartConnected();
            SQLDataGridView grid = OpenItems(main).DataGridViewTableData;

            // Both cells of a keyless row are edited before leaving it. The test expects the row
            // to be found and both values written, although every matched value except the date
            // changed.
            Type(grid, 0, 0, "apricot");
            Type(grid, 0, 1, 9);
            Assert.Equal("", Ui.AnswerMessageBoxes(() => grid.CurrentCell = grid.Rows[1].Cells[0]));
            Assert.Equal("apricot 9.00", Session.Scalar("SELECT CONCAT(name, ' ', price) FROM shop.items WHERE price = 9"));

            Type(grid, 1, 0, new string('x', 50));
            Type(grid, 1, 1, 7);
            // The update is refused for the over-long name. Escape must restore every edited cell
            // of the row and clear its edit tint, so the next update sets only the price.
            Assert.Contains("Data too long", Ui.AnswerMessageBoxes(() => grid.CurrentCell = grid.Rows[2].Cells[0]));
            Press(grid, Keys.Escape);
            Assert.Equal("pear, green", grid.Rows[1].Cells[0].Value);
            Assert.Equal(grid.DefaultCellStyle.BackColor, grid.Rows[1].Cells[0].Style.BackColor);
            Type(grid, 1, 1, 8);
            Assert.Equal("", Ui.AnswerMessageBoxes(() => grid.CurrentCell = grid.Rows[2].Cells[0]));
            Assert.Equal("pear, green", Session.Scalar("SELECT name FROM shop.items WHERE price = 8"));
            Ui.AnswerMessageBoxes(main.Close, DialogResult.No);
        }

        [Fact]
        public void NavigationBarMovesBetweenRecordsAndRefreshReloads()
        {
            Session.CreateShop();
            FrmMain main = Session.StartConnected();
            SQLTabPageTableEditor page = OpenItems(main);
            SQLDataGridView grid = page.DataGridViewTableData;
            SQLTableToolStrip bar = NavigationBar(page);
            ToolStripTextBox record = Ui.Field<ToolStripTextBox>(bar, "tstbBoxNumOfRec");
            Assert.Equal("of 3", Ui.Field<ToolStripLabel>(bar, "lblTotalRecs").Text);

            // The buttons move the current row, and Previous is disabled at the first record and
            // Next at the last. The record box shows the position counting from 1.
            grid.CurrentCell = grid.Rows[0].Cells[1];
            Ui.Click(bar, "tsbLastRec");
            Assert.Equal(2, grid.CurrentCell.RowIndex);
            Assert.Equal("3", record.Text);
            Assert.False(Ui.Field<ToolStripButton>(bar, "tsbNextRec").Enabled);
            Ui.Click(bar, "tsbPrevRec");
            Assert.Equal(1, grid.CurrentCell.RowIndex);
            Ui.Click(bar, "tsbFirstRec");
            Assert.Equal(0, grid.CurrentCell.RowIndex);
            Assert.False(Ui.Field<ToolStripButton>(bar, "tsbPrevRec").Enabled);
            Ui.Click(bar, "tsbNextRec");
            Assert.Equal(1, grid.CurrentCell.RowIndex);

            // Enter in the record box jumps to that record counting from 1, so 3 selects row index
            // 2. 0 is out of range and brings a warning instead.
            record.Text = "3";
            Ui.Call(record, "OnKeyPress", new KeyPressEventArgs((char)Keys.Enter));
            Assert.Equal(2, grid.CurrentCell.RowIndex);
            record.Text = "0";
            string warning = Ui.AnswerMessageBoxes(() => Ui.Call(record, "OnKeyPress", new KeyPressEventArgs((char)Keys.Enter)));
            Assert.Contains("You must enter number less that record counts", warning);

            Session.Sql("INSERT INTO shop.items (name, price) VALUES ('fig', 5)");
            Ui.Click(main, "refreshToolStripMenuItemRefresh");
            // Refresh replaces the grid object itself, so the wait compares references. The new
            // grid still marks the key column in its header.
            Ui.PumpUntil(() => page.DataGridViewTableData != grid && page.DataGridViewTableData.RowCount == 5);
            Assert.Equal("id (PK) - RO", page.DataGridViewTableData.Columns[0].HeaderText);
            Ui.AnswerMessageBoxes(main.Close, DialogResult.No);
        }
    
        /// <summary>
        /// A grid over a table of int, decimal, string and date columns, with the toolstrip the
        /// table editor puts on it, on the MariaDB connection in slot 0.
        /// </summary>
        static SQLDataGridView Grid(FrmMain main, bool withPrimaryKey, out SQLTableToolStrip bar)
        {
            main.SQLConnections[0] = new Classes.SQLGlobal("server=127.0.0.1;user id=sqlcmd;password=sqlcmd", Classes.Enums.SQLProvider.MySQL);
            SQLDataTable table = new SQLDataTable();
            table.Columns.Add("id", typeof(int));
            table.Columns.Add("price", typeof(decimal));
            table.Columns.Add("name", typeof(string));
            table.Columns.Add("added", typeof(DateTime));
            // The single row holds a name with a quote and a date, the values whose quoting the
            // statements must get right.
            table.Rows.Add(7, 2.5m, "o'neil", new DateTime(2026, 1, 2));
            // The key is recorded both by column name and by column index. Without a key both
            // lists stay empty, and the statements fall back to every column.
            table.PrimaryKeyCol = new Classes.SQLPrimarykeyColumn();
            if (withPrimaryKey)
            {
                table.PrimaryKeyCol.PrimaryKeyColumnNames.Add("id");
                table.IndexOfPK.Add(0);
            }
            SQLDataGridView grid = new SQLDataGridView(table);
            Form form = new Form();
            form.Controls.Add(grid);
            form.Show();
            // The last element of the path given to the toolstrip is the table name that appears
            // in the statements.
            bar = new SQLTableToolStrip(main, grid, new[] { "0", "databases", "shop", "things" });
            grid.CurrentCell = grid.Rows[0].Cells[0];
            Ui.Call(grid, "OnCellBeginEdit", new DataGridViewCellCancelEventArgs(0, 0));
            return grid;
        }

        [Fact]
        public void RowStatementsQuoteEachTypeAndUseTheKeyOrEveryValue()
        {
            FrmMain main = new FrmMain();
            SQLTableToolStrip bar;
            SQLDataGridView grid = Grid(main, true, out bar);
            DataGridViewRow row = grid.Rows[0];
            foreach (DataGridViewCell cell in row.Cells)
            {
                // Tinting every cell marks all of them as edited, so the update sets every column.
                cell.Style.BackColor = main.EditedCellColor;
            }
            // With a key, WHERE uses only the key. Strings double their quotes, the decimal is
            // written with a dot, and the date is cast from ISO text.
            Assert.Equal("UPDATE `things` SET id = 7, price = 2.5, name = 'o''neil', added = CAST('2026-01-02T00:00:00' AS DATETIME) WHERE id = 7",
                         Ui.Call(bar, "updatingRowQueryText", row));
            Assert.Equal("INSERT INTO `things` (id, price, name, added) VALUES (7, 2.5, 'o''neil', CAST('2026-01-02T00:00:00' AS DATETIME))",
                         Ui.Call(bar, "insertingRowQueryText", row));
            Assert.Equal("DELETE FROM `things` WHERE id = 7", Ui.Call(bar, "deletingRowQueryText", row));

            grid = Grid(main, false, out bar);
            row = grid.Rows[0];
            // Without a key, only the tinted name cell is set. WHERE in both the update and the
            // delete compares every column.
            row.Cells[2].Style.BackColor = main.EditedCellColor;
            Assert.Equal("UPDATE `things` SET name = 'o''neil' WHERE id = 7 AND price = 2.5 AND name = 'o''neil' AND added = CAST('2026-01-02T00:00:00' AS DATETIME)",
                         Ui.Call(bar, "updatingRowQueryText", row));
            Assert.Equal("DELETE FROM `things` WHERE id = 7 AND price = 2.5 AND name = 'o''neil' AND added = CAST('2026-01-02T00:00:00' AS DATETIME)",
                         Ui.Call(bar, "deletingRowQueryText", row));
            main.Dispose();
        }
    }
}

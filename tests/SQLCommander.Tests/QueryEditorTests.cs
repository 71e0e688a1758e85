/*
 * Exercises the query editor: syntax colouring, edit marking and caret position, running batches
 * into result and message tabs, cancelling, undo and redo, autocomplete, query files, and the
 * statement splitter. Editors are opened with the New Query button and run with GO. The test then
 * waits until the page's bwRunQuery field is null again, which marks the end of a batch. Setting
 * Text alone does not mark a tab as edited, so tests that expect the trailing asterisk also send a
 * key-up to the editor. The splitter is reached by reflection on RunQueryProcess built with a null
 * argument, so it needs neither a window nor a connection.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SQLCommander.EditorControls;
using Xunit;

namespace SQLCommander.Tests
{
    public class QueryEditorTests
    {
        static SQLTabControl Tabs(FrmMain main)
        {
            return Ui.Field<SQLTabControl>(main, "sqlTabControl");
        }

        static SQLTabPageQueryEditor NewQuery(FrmMain main)
        {
            Ui.Click(main, "tsbNewQuery");
            return (SQLTabPageQueryEditor)Tabs(main).SelectedTab;
        }

        /// <summary>GO, then waits for the batch to finish; returns the status strip's text.</summary>
        static string Run(FrmMain main, SQLTabPageQueryEditor page)
        {
            Ui.Click(main, "tsbGO");
            // bwRunQuery goes back to null once the batch ends, and the first status item then
            // holds the outcome text.
            Ui.PumpUntil(() => page.bwRunQuery == null);
            return Ui.Field<SQLStatusStrip>(page, "sqlStatusStrip").Items[0].Text;
        }

        static int ColourAt(SQLSyntaxTextBox box, string word)
        {
            box.Select(box.Text.IndexOf(word), word.Length);
            return box.SelectionColor.ToArgb();
        }

        static TabPage[] Results(SQLTabPageQueryEditor page)
        {
            return page.sqlResultTabControl.TabPages.Cast<TabPage>().ToArray();
        }

        [Fact]
        public void EditorColoursTextMarksEditsAndShowsCaretPosition()
        {
            FrmMain main = Session.Start();
            SQLTabPageQueryEditor page = NewQuery(main);
            // The title uses the shared TabCount, so it reads Query3 when the count is 3.
            Assert.Equal("Query" + SQLTabPageQueryEditor.TabCount, page.Text);
            SQLSyntaxTextBox box = page.syntaxRichTextBox;
            // The text mixes keywords, a number, both comment styles and a string, so each colour
            // class is checked.
            box.Text = "select name, 12 from items\n\n-- note\nwhere name = 'a b' /* c */ AND x IS NOT NULL";
            Assert.Equal("select name, 12 from items\n\n-- note\nwhere name = 'a b' /* c */ AND x IS NOT NULL", box.Text);
            Assert.Equal(main.KeywordsColor.ToArgb(), ColourAt(box, "select"));
            Assert.Equal(main.KeywordsColor.ToArgb(), ColourAt(box, "AND"));
            // Plain identifiers keep the box's fore colour.
            Assert.Equal(box.ForeColor.ToArgb(), ColourAt(box, "name,"));
            Assert.Equal(main.NumbersColor.ToArgb(), ColourAt(box, "12"));
            Assert.Equal(main.CommentsColor.ToArgb(), ColourAt(box, "-- note"));
            Assert.Equal(main.StringsColor.ToArgb(), ColourAt(box, "'a b'"));
            Assert.Equal(main.CommentsColor.ToArgb(), ColourAt(box, "/* c */"));
            // NULL uses the second keyword colour, not the main one.
            Assert.Equal(main.KeywordsOtherColor.ToArgb(), ColourAt(box, "NULL"));

            // The caret is three characters into "where", which starts row 4, so row 4 and column
            // 4 show that both positions are 1-based.
            box.Select(box.Text.IndexOf("where") + 3, 0);
            Ui.Call(box, "OnKeyUp", new KeyEventArgs(Keys.A));
            Assert.EndsWith("*", page.Text);
            SQLStatusStrip status = Ui.Field<SQLStatusStrip>(page, "sqlStatusStrip");
            Assert.Equal(4, status.SQLStatusStripRowPos);
            Assert.Equal(4, status.SQLStatusStripColPos);
            Ui.AnswerMessageBoxes(main.Close, DialogResult.No);
        }

        [Fact]
        public void RunShowsResultsAndMessagesOfEachStatement()
        {
            Session.CreateShop();
            FrmMain main = Session.StartConnected();
            SQLTabPageQueryEditor page = NewQuery(main);
            // USE yields only a message, each SELECT gets its own result tab, and the UPDATE
            // reports rows affected; all messages share one tab at the end.
            page.syntaxRichTextBox.Text = "USE shop; SELECT * FROM items; SELECT 1; UPDATE items SET price = price + 1 WHERE id = 1";
            Assert.Equal("Executing queries done", Run(main, page));
            TabPage[] results = Results(page);
            Assert.Equal(new[] { "Query result", "Query result", "Query messages" }, results.Select(t => t.Text));
            Assert.Equal(3, ((DataGridView)results[0].Controls[0]).RowCount);
            string messages = results[2].Controls[0].Text;
            Assert.Contains("Database changed to 'shop'", messages);
            Assert.Contains("Query returned ( 3 ) row(s)", messages);
            Assert.Contains("Query returned ( 1 ) row(s)", messages);
            Assert.Contains("Query affected ( 1 ) row(s)", messages);
            // The update ran for real: 1.50 plus 1 gives 2.5.
            Assert.Equal(2.5m, Convert.ToDecimal(Session.Scalar("SELECT price FROM shop.items WHERE id = 1")));

            page.syntaxRichTextBox.Text = "SELECT * FROM no_such_table";
            Assert.Equal("Executing queries done", Run(main, page));
            // A failing statement still ends with the done status, and the error is the only tab.
            Assert.Contains("no_such_table' doesn't exist", Results(page).Single().Controls[0].Text);
            Ui.AnswerMessageBoxes(main.Close, DialogResult.No);
        }
    
        [Fact]
        public void UndoRedoAndAutocomplete()
        {
            FrmMain main = Session.Start();
            SQLSyntaxTextBox box = NewQuery(main).syntaxRichTextBox;
            // Each Text assignment is one undo step, so two undos lead back to the empty start and
            // two redos return.
            box.Text = "SELECT";
            box.Text = "SELECT 1";
            box.Undo();
            Assert.Equal("SELECT", box.Text);
            box.Undo();
            Assert.Equal("", box.Text);
            Assert.False(box.CanUndo);
            box.Redo();
            box.Redo();
            Assert.Equal("SELECT 1", box.Text);
            Assert.False(box.CanRedo);
            box.Text = "SELECT 12";
            box.Undo();
            Assert.Equal("SELECT 1", box.Text);
            // Typing after an undo discards the redo history.
            box.Undo();
            box.Text = "SELECT 2";
            Assert.False(box.CanRedo);

            box.Text = "SELECT * FRO";
            box.Select(box.Text.Length, 0);
            // The window is moved so the editor lies about 40 pixels above the screen bottom,
            // which makes the list open above the caret line, ending 2 pixels over it.
            main.Top += Screen.FromControl(box).Bounds.Bottom - 40 - box.PointToScreen(System.Drawing.Point.Empty).Y;
            box.ShowAutoComplete();
            AutoCompleteForm list = Ui.Field<AutoCompleteForm>(box, "mAutoCompleteForm");
            Assert.True(list.Visible);
            Assert.Equal(box.PointToScreen(box.GetPositionFromCharIndex(box.SelectionStart)).Y - 2, list.Bottom);
            // FRO matches only from.
            Assert.Equal(new[] { "from" }, list.Items.Cast<string>());
            // Enter goes straight to WndProc as a raw key message. It inserts the item in lower
            // case with a trailing space and hides the list.
            Message enter = Message.Create(box.Handle, 0x0100, (IntPtr)Keys.Enter, IntPtr.Zero);
            Ui.Call(box, "WndProc", enter);
            Assert.Equal("SELECT * from ", box.Text);
            Assert.False(list.Visible);
            Ui.AnswerMessageBoxes(main.Close, DialogResult.No);
        }

        [Fact]
        public void StopCancelsBatchAndGoWithoutConnectionWarns()
        {
            FrmMain main = Session.Start();
            SQLTabPageQueryEditor page = NewQuery(main);
            page.syntaxRichTextBox.Text = "SELECT 1";
            // Without a connection, GO only warns and no worker is created.
            string warning = Ui.AnswerMessageBoxes(() => Ui.Click(main, "tsbGO"));
            Assert.Contains("No connection created, please connect to SQL Server", warning);
            Assert.Null(page.bwRunQuery);

            Session.Connect(main, Session.MySQL, Session.Server, Session.User, Session.Password);
            // SLEEP(1) keeps the first statement busy, so the stop lands before the later SELECTs
            // and fewer than two result tabs exist.
            page.syntaxRichTextBox.Text = "SELECT SLEEP(1); SELECT 2; SELECT 3";
            Ui.Click(main, "toolsRunQueryToolStripMenuItem");
            Assert.True(Ui.Field<ToolStripButton>(main, "tsbStop").Enabled);
            Ui.Click(main, "tsbStop");
            Ui.PumpUntil(() => Ui.Field<SQLStatusStrip>(page, "sqlStatusStrip").Items[0].Text == "Query canceled");
            Assert.True(Results(page).Count(t => t.Text == "Query result") < 2);
            Ui.AnswerMessageBoxes(main.Close, DialogResult.No);
        }

        [Fact]
        public void QueryFilesOpenSaveAndClose()
        {
            string folder = Path.Combine(Path.GetTempPath(), "sqlcommander-files");
            Directory.CreateDirectory(folder);
            string first = Path.Combine(folder, "first.sql"), second = Path.Combine(folder, "second.sql");
            File.WriteAllText(first, "SELECT 1");
            // second is deleted, so the save has to create it.
            File.Delete(second);
            FrmMain main = Session.Start();
            SQLTabControl tabs = Tabs(main);

            Ui.AnswerFileDialog(() => Ui.Click(main, "fileOpenQueryToolStripMenuItem"), first);
            SQLTabPageQueryEditor opened = (SQLTabPageQueryEditor)tabs.SelectedTab;
            Assert.Equal("SELECT 1", opened.syntaxRichTextBox.Text);
            // The tooltip holds the full path, and the title ends with the file name.
            Assert.Equal(first, opened.ToolTipText);
            Assert.EndsWith("first.sql", opened.Text);

            SQLTabPageQueryEditor fresh = NewQuery(main);
            fresh.syntaxRichTextBox.Text = "SELECT 2";
            Ui.Call(fresh.syntaxRichTextBox, "OnKeyUp", new KeyEventArgs(Keys.D2));
            // A query that was never saved asks for a file name, and the save records it as
            // SaveName and clears the asterisk.
            Ui.AnswerFileDialog(() => Ui.Click(main, "fileSaveToolStripMenuItem"), second);
            Assert.Equal("SELECT 2", File.ReadAllText(second));
            Assert.Equal(second, fresh.SaveName);
            Assert.False(fresh.Text.EndsWith("*"));

            tabs.SelectedTab = opened;
            opened.syntaxRichTextBox.Text = "SELECT 11";
            Ui.Call(opened.syntaxRichTextBox, "OnKeyUp", new KeyEventArgs(Keys.D1));
            Assert.EndsWith("*", opened.Text);
            // Save All writes the edited tab back to its known path without asking.
            Ui.Click(main, "fileSaveAllToolStripMenuItem");
            Assert.Equal("SELECT 11", File.ReadAllText(first));
            Assert.False(opened.Text.EndsWith("*"));

            Ui.Click(main, "windowNextPaneToolStripMenuItem");
            Assert.Same(fresh, tabs.SelectedTab);
            Ui.Click(main, "windowPreviousPaneToolStripMenuItem");
            Assert.Same(opened, tabs.SelectedTab);

            NewQuery(main);
            tabs.SelectedTab = opened;
            opened.syntaxRichTextBox.Text = "SELECT 111";
            Ui.Call(opened.syntaxRichTextBox, "OnKeyUp", new KeyEventArgs(Keys.D1));
            tabs.SelectedTab = fresh;
            // Yes saves opened to first; the untouched new query closes without a prompt, and only
            // fresh stays.
            Ui.AnswerMessageBoxes(() => Ui.Click(main, "closeAllButThisToolStripMenuItem"), DialogResult.Yes);
            Assert.Equal(new TabPage[] { fresh }, tabs.TabPages.Cast<TabPage>());
            Assert.Equal("SELECT 111", File.ReadAllText(first));
            Assert.Equal("SELECT 2", File.ReadAllText(second));
            NewQuery(main);
            NewQuery(main);
            Ui.Click(main, "closeAllToolStripMenuItem");
            Assert.Empty(tabs.TabPages);

            SQLTabPageQueryEditor unsaved = NewQuery(main);
            unsaved.syntaxRichTextBox.Text = "SELECT 3";
            Ui.Call(unsaved.syntaxRichTextBox, "OnKeyUp", new KeyEventArgs(Keys.D3));
            // Cancel keeps the tab open.
            string question = Ui.AnswerMessageBoxes(() => Ui.Click(main, "fileCloseToolStripMenuItem"), DialogResult.Cancel);
            Assert.Contains("Do you want save query : " + unsaved.Text.TrimEnd('*') + " ?", question);
            Assert.Contains(unsaved, tabs.TabPages.Cast<TabPage>());

            FormClosingEventArgs closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
            // Cancel at the save prompt during closing sets Cancel on the event.
            Ui.AnswerMessageBoxes(() => Ui.Call(main, "FrmMain_FormClosing", main, closing), DialogResult.Cancel);
            Assert.True(closing.Cancel);
            SQLTabPageQueryEditor alsoUnsaved = NewQuery(main);
            // A key-up alone marks the empty query as edited.
            Ui.Call(alsoUnsaved.syntaxRichTextBox, "OnKeyUp", new KeyEventArgs(Keys.D4));
            closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
            // No is given to each prompt: both tabs are named, all tabs close and closing
            // proceeds.
            string questions = Ui.AnswerMessageBoxes(() => Ui.Call(main, "FrmMain_FormClosing", main, closing), DialogResult.No);
            Assert.Contains(unsaved.Text.TrimEnd('*'), questions);
            Assert.Contains(alsoUnsaved.Text.TrimEnd('*'), questions);
            Assert.Empty(tabs.TabPages);
            Assert.False(closing.Cancel);

            main.Close();
        }
    
        /// <summary>
        /// Expected items are QueryType:QueryText, with the first keyword in lower case followed by
        /// an extra space. -- and # comments are removed, and block comments leave spaces behind.
        /// Statements split at semicolons and at GO lines, but not at a semicolon inside a comment
        /// or at 'go' inside a string.
        /// </summary>
        [Theory]
        [InlineData("USE shop; SELECT * FROM items; UPDATE items SET price = 1", "Use:use  shop|Dataset:select  * FROM items|Affect:update  items SET price = 1")]
        [InlineData("SELECT 1\nGO\nSELECT 2", "Dataset:select  1 |Dataset:select  2")]
        [InlineData("-- note\nSELECT 1; # other\nSELECT a -- end\nFROM t", "Dataset:select  1|Dataset:select  a FROM t")]
        [InlineData("SELECT /* a */ 1 /* b; c */ FROM t", "Dataset:select   1  FROM t")]
        [InlineData("/* block */ SELECT 'go' ;\nINSERT INTO t VALUES (1);\nDELETE FROM t", "Dataset:select  'go' |Affect:insert  INTO t VALUES (1)|Affect:delete  FROM t")]
        public void RunSplitsTextIntoStatements(string text, string expected)
        {
            Type process = typeof(FrmMain).Assembly.GetType("SQLCommander.Proceses.RunQueryProcess");
            object runQuery = Activator.CreateInstance(process, new object[] { null });
            Classes.SQLQuery[] queries = (Classes.SQLQuery[])Ui.Call(runQuery, "GetQueries", text);
            Assert.Equal(expected, string.Join("|", queries.Select(q => q.QueryType + ":" + q.QueryText)));
        }
    }
}

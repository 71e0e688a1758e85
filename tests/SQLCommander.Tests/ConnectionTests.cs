/*
 * Drives the main window against local MySQL and Firebird servers to check connecting, the server
 * tree, switching the working server, table and database actions, and the connection dialog. Each
 * test builds its own FrmMain, usually after recreating the shop database through Session, and
 * closes it at the end. Tree nodes are found by position and by text prefix, because node texts
 * carry counts and type details. Nodes that fill lazily are expanded, and the test then waits
 * until their text no longer says Processing. Right clicks are replayed through the tree's
 * NodeMouseClick handler, so the context-menu item clicked next acts on that node.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SQLCommander.Tests
{
    public class ConnectionTests
    {
        static TreeView Tree(FrmMain main)
        {
            return Ui.Field<TreeView>(main, "treeViewLeft");
        }

        /// <summary>
        /// Matches on a prefix so "shop" finds "shop (1)". First throws when no child matches,
        /// which fails the calling test.
        /// </summary>
        static TreeNode Child(TreeNode node, string textStart)
        {
            return node.Nodes.Cast<TreeNode>().First(n => n.Text.StartsWith(textStart));
        }

        /// <summary>Expands a node as a click on its plus sign does and waits for its content.</summary>
        static TreeNode Expand(TreeNode node)
        {
            node.Expand();
            // Expanding starts a load, and the node shows a Processing text until its children
            // arrive, so the wait keys on that text instead of a fixed delay.
            Ui.PumpUntil(() => !node.Text.Contains("Processing"));
            return node;
        }

        [Fact]
        public void ConnectShowsServerDatabasesLoginsAndRemembersServer()
        {
            Session.CreateShop();
            FrmMain main = Session.Start();
            // An empty string means the connect succeeded; any other value is the message that
            // came back.
            Assert.Equal("", Session.Connect(main, Session.MySQL, Session.Server, Session.User, Session.Password));

            TreeNode server = Tree(main).Nodes[0];
            Assert.StartsWith("127.0.0.1 - sqlcmd (MySQL ver. ", server.Text);
            // The expected count is taken from the server's own schemata view, so system schemas
            // are counted too; 5 schemata must give "Databases (5)".
            int databases = Convert.ToInt32(Session.Scalar("SELECT COUNT(*) FROM information_schema.schemata"));
            Assert.Equal("Databases (" + databases + ")", server.Nodes[0].Text);
            Assert.Contains(server.Nodes[0].Nodes.Cast<TreeNode>(), n => n.Text == "shop");
            Assert.StartsWith("Logins (", server.Nodes[1].Text);
            Assert.Contains(server.Nodes[1].Nodes.Cast<TreeNode>(), n => n.Text == "sqlcmd@127.0.0.1");
            // The first connection fills slot 0 and becomes the working connection.
            Assert.Equal(0, main.SelectedConnection);

            ToolStripComboBox databaseList = Ui.Field<ToolStripComboBox>(main, "tscbSelectDB");
            Assert.True(databaseList.Enabled);
            Assert.Contains("shop", databaseList.Items.Cast<string>());
            // The toolbar list's selection and the connection's SelectedDBName have to agree.
            Assert.Equal(databaseList.SelectedItem, main.SQLConnections[0].SelectedDBName);

            // The connect also records the server in the settings file, and the next connect
            // dialog offers it again with the provider at index 1 preselected.
            Assert.Contains("name=\"127.0.0.1\"", File.ReadAllText(main.XMLFilename));
            Ui.OnDialog<FrmConnection>(() => Ui.Click(main, "fileConnectToDBToolStripMenuItem"), dialog =>
            {
                Assert.Equal(1, Ui.Field<ComboBox>(dialog, "comboBoxProvider").SelectedIndex);
                Assert.Contains("127.0.0.1", Ui.Field<ComboBox>(dialog, "comboBoxServerName").Items.Cast<string>());
                dialog.Close();
            });

            // A second connect with the same server and user returns an empty string, yet it adds
            // neither a tree node nor anything in slot 1.
            Assert.Equal("", Session.Connect(main, Session.MySQL, Session.Server, Session.User, Session.Password));
            Assert.Single(Tree(main).Nodes);
            Assert.Null(main.SQLConnections[1]);
            main.Close();
        }

        [Fact]
        public void ConnectErrorsShowTheProvidersMessageAndAddNothing()
        {
            FrmMain main = Session.Start();
            // A wrong password must surface the provider's own text, here MySQL's "Access denied",
            // behind the class prefix.
            string wrongPassword = Session.Connect(main, Session.MySQL, Session.Server, Session.User, "wrong");
            Assert.Contains("MySQLConnection error", wrongPassword);
            Assert.Contains("Access denied", wrongPassword);

            string noServer = Session.Connect(main, Session.MySQL, "127.0.0.2", Session.User, Session.Password);
            Assert.Contains("MySQLConnection error", noServer);

            // The MSSQL provider pointed at the MySQL host fails under its own prefix.
            string mssql = Session.Connect(main, Session.MSSQL, "127.0.0.1", Session.User, Session.Password);
            Assert.Contains("MSSQLConnection error", mssql);

            // After three failures nothing is added: every slot stays null, and -1 means no
            // working connection.
            Assert.Empty(Tree(main).Nodes);
            Assert.All(main.SQLConnections, Assert.Null);
            Assert.Equal(-1, main.SelectedConnection);
            main.Close();
        }

        [Fact]
        public void DialogBrowsesServerShowsConnectionStringAndResets()
        {
            Session.CreateShop();
            FrmMain main = Session.Start();
            string help = "";
            Ui.OnDialog<FrmConnection>(() => Ui.Click(main, "fileConnectToDBToolStripMenuItem"), dialog =>
            {
                Ui.Field<ComboBox>(dialog, "comboBoxProvider").SelectedIndex = Session.MySQL;
                Ui.Field<ComboBox>(dialog, "comboBoxServerName").Text = Session.Server;
                Ui.Field<ComboBox>(dialog, "comboBoxUserName").Text = Session.User;
                Ui.Field<TextBox>(dialog, "textBoxPassword").Text = Session.Password;
                // Switching to the connection-spec tab and back must give the login tab its
                // original size again.
                System.Drawing.Size logonSize = dialog.Size;
                dialog.TabControlSelectedIndex = (int)Classes.Enums.TabPageConnection.tabConnSpec;
                dialog.TabControlSelectedIndex = (int)Classes.Enums.TabPageConnection.tabLogin;
                Assert.Equal(logonSize, dialog.Size);
                dialog.TabControlSelectedIndex = (int)Classes.Enums.TabPageConnection.tabConnSpec;
                ComboBox databases = Ui.Field<ComboBox>(dialog, "comboBoxDatabase");
                // The last entry is the browse item, and choosing it fetches the server's
                // databases with the credentials typed above; the wait ends once shop is listed.
                databases.SelectedIndex = databases.Items.Count - 1;
                Ui.PumpUntil(() => databases.Items.Contains("shop"));
                Assert.Equal("<None>", databases.Items[0]);
                Assert.Equal("<Browse Current Server...>", databases.Items[databases.Items.Count - 1]);

                // The help message shows the built connection string, and its captured text is
                // checked after the dialog closes.
                help = Ui.AnswerMessageBoxes(() => Ui.Click(dialog, "buttonHelp"));
                // Each field change is expected to show up in the connection string at once: 7
                // gives connectiontimeout=7, and the reset brings back 15.
                Ui.Field<NumericUpDown>(dialog, "numericUpDownConnectionTimeout").Value = 7;
                Assert.Contains("connectiontimeout=7", dialog.SQLConnectionString);
                Ui.Click(dialog, "buttonResetAllConnSpec");
                Assert.Equal(15, Ui.Field<NumericUpDown>(dialog, "numericUpDownConnectionTimeout").Value);
                Assert.Contains("connectiontimeout=15", dialog.SQLConnectionString);

                // With Firebird chosen, the database box holds a file path; the string is read
                // after a tab switch, and the reset must clear that path.
                Ui.Field<ComboBox>(dialog, "comboBoxProvider").SelectedIndex = Session.Firebird;
                Ui.Field<ComboBox>(dialog, "comboBoxDatabase").Text = "/tmp/reset.fdb";
                dialog.TabControlSelectedIndex = (int)Classes.Enums.TabPageConnection.tabExpSet;
                Assert.Contains("/tmp/reset.fdb", dialog.SQLConnectionString);
                Ui.Click(dialog, "buttonResetAllConnSpec");
                Assert.DoesNotContain("/tmp/reset.fdb", dialog.SQLConnectionString);
                dialog.Close();
            });
            Assert.Contains("server=127.0.0.1;user id=sqlcmd;password=sqlcmd", help);
            main.Close();
        }

        [Fact]
        public void TreeShowsTablesAndColumnsAndRefreshes()
        {
            Session.CreateShop();
            // shop2 also has a table named items, with one column, so a column list that ignores
            // the schema would show four columns instead of three.
            Session.Sql("DROP DATABASE IF EXISTS shop2; CREATE DATABASE shop2; CREATE TABLE shop2.items (other INT)");
            FrmMain main = Session.StartConnected();
            TreeNode shop = Expand(Child(Tree(main).Nodes[0].Nodes[0], "shop"));
            Assert.Equal("shop (1)", shop.Text);
            TreeNode items = Expand(Child(shop, "items"));
            Assert.Equal("items (3)", items.Text);
            Assert.Equal(3, items.Nodes.Count);
            // Column text is name, then in brackets PK when it is a key, the type with its size,
            // and the nullability.
            Assert.Equal("id [ PK, int, not null ]", items.Nodes[0].Text);
            Assert.Equal("name [ varchar(40), null ]", items.Nodes[1].Text);
            Assert.Equal("price [ decimal(8, 2), null ]", items.Nodes[2].Text);

            // YEAR and LONGTEXT are added to check their display, and shop2 is dropped while the
            // window is open.
            Session.Sql("CREATE TABLE shop.orders (note VARCHAR(20), made YEAR, body LONGTEXT); DROP DATABASE shop2");
            // The left click makes shop the node that Refresh Tables acts on; the wait then ends
            // when the count reads 2.
            Ui.Call(main, "treeViewLeft_NodeMouseClick", Tree(main), new TreeNodeMouseClickEventArgs(shop, MouseButtons.Left, 1, 0, 0));
            Ui.Click(main, "refreshTablesToolStripMenuItem");
            Ui.PumpUntil(() => shop.Text == "shop (2)");
            TreeNode orders = Expand(Child(shop, "orders"));
            // YEAR is shown with a length of -1 and LONGTEXT with no length at all.
            Assert.Equal("made [ year(-1), null ]", orders.Nodes[1].Text);
            Assert.Equal("body [ longtext, null ]", orders.Nodes[2].Text);

            // Clicking a server node puts its connection object in the property grid.
            Ui.Call(main, "treeViewLeft_NodeMouseClick", Tree(main), new TreeNodeMouseClickEventArgs(Tree(main).Nodes[0], MouseButtons.Left, 1, 0, 0));
            Assert.Same(main.SQLConnections[0], Ui.Field<PropertyGrid>(main, "propertyGridLeftPanel").SelectedObject);
            main.Close();
        }

        [Fact]
        public void SecondServerBecomesWorkingServerAndDisconnects()
        {
            Session.CreateShop();
            // reader may only SELECT on shop, so its database list must not offer the mysql
            // schema.
            Session.Sql("CREATE USER IF NOT EXISTS 'reader'@'127.0.0.1' IDENTIFIED BY 'reader'; GRANT SELECT ON shop.* TO 'reader'@'127.0.0.1'");
            FrmMain main = Session.StartConnected();
            Session.Connect(main, Session.MySQL, Session.Server, "reader", "reader");
            Assert.Equal(2, Tree(main).Nodes.Count);
            Assert.StartsWith("127.0.0.1 - reader", Tree(main).Nodes[1].Text);
            // The newest connection becomes the working one.
            Assert.Equal(1, main.SelectedConnection);
            ToolStripComboBox databaseList = Ui.Field<ToolStripComboBox>(main, "tscbSelectDB");
            Assert.DoesNotContain("mysql", databaseList.Items.Cast<string>());

            TreeNode first = Tree(main).Nodes[0];
            // Setting the first server as working swaps the toolbar list back to that server's
            // databases, which include mysql.
            Ui.Call(main, "treeViewLeft_NodeMouseClick", Tree(main), new TreeNodeMouseClickEventArgs(first, MouseButtons.Right, 1, 0, 0));
            Ui.Click(main, "setAsWorkingServerToolStripMenuItem");
            Assert.Equal(0, main.SelectedConnection);
            Assert.Contains("mysql", databaseList.Items.Cast<string>());

            // Disconnect removes the working server, which is in slot 0; slot 0 becomes null and
            // the remaining slot 1 takes over.
            Ui.Click(main, "fileDisconnectFromDBToolStripMenuItem");
            Assert.Single(Tree(main).Nodes);
            Assert.Null(main.SQLConnections[0]);
            Assert.Equal(1, main.SelectedConnection);

            // The reconnect reuses free slot 0 but its node is appended at tree index 1, so tree
            // order and slot order differ from here on.
            Session.Connect(main, Session.MySQL, Session.Server, Session.User, Session.Password);
            TreeNode again = Tree(main).Nodes[1], reader = Tree(main).Nodes[0];
            Assert.Equal(0, main.SelectedConnection);
            Ui.Call(main, "treeViewLeft_NodeMouseClick", Tree(main), new TreeNodeMouseClickEventArgs(reader, MouseButtons.Right, 1, 0, 0));
            Ui.Click(main, "setAsWorkingServerToolStripMenuItem");
            Assert.Equal(1, main.SelectedConnection);
            // Image indexes mark which server node is active.
            Assert.Equal((int)Classes.Enums.TreeViewImage.SQLServerNotActive, again.ImageIndex);
            Assert.Equal((int)Classes.Enums.TreeViewImage.SQLServerActive, reader.ImageIndex);
            main.Close();
        }

        [Fact]
        public void RenameAndDeleteTableAndDeleteDatabase()
        {
            Session.CreateShop();
            Session.Sql("CREATE TABLE shop.old (id INT)");
            FrmMain main = Session.StartConnected();
            TreeNode shop = Expand(Child(Tree(main).Nodes[0].Nodes[0], "shop"));
            TreeNode old = Child(shop, "old");
            // The right click makes the table the target of the Rename menu item.
            Ui.Call(main, "treeViewLeft_NodeMouseClick", Tree(main), new TreeNodeMouseClickEventArgs(old, MouseButtons.Right, 1, 0, 0));
            Ui.OnDialog<FrmRename>(() => Ui.Click(main, "renameToolStripMenuItem3"), rename =>
            {
                Ui.Field<TextBox>(rename, "txtBoxName").Text = "renamed";
                Ui.Click(rename, "buttonOK");
            });
            // The rename changes the node's text and the table name on the server.
            Assert.Equal("renamed", old.Text);
            Assert.Equal(1L, Convert.ToInt64(Session.Scalar("SELECT COUNT(*) FROM information_schema.tables WHERE table_schema = 'shop' AND table_name = 'renamed'")));

            // After the rename the tree's selection is on the server node, so the table is
            // right-clicked again before Delete.
            Assert.Same(Tree(main).Nodes[0], Tree(main).SelectedNode);
            Ui.Call(main, "treeViewLeft_NodeMouseClick", Tree(main), new TreeNodeMouseClickEventArgs(old, MouseButtons.Right, 1, 0, 0));
            Ui.AnswerMessageBoxes(() => Ui.Click(main, "deleteTableToolStripMenuItem"), DialogResult.Yes);
            Assert.Equal(0L, Convert.ToInt64(Session.Scalar("SELECT COUNT(*) FROM information_schema.tables WHERE table_schema = 'shop' AND table_name = 'renamed'")));
            // The deleted table's node goes, while the tree is not rebuilt: the same shop node
            // instance is still there.
            Assert.DoesNotContain(shop.Nodes.Cast<TreeNode>(), n => n.Text == "renamed");
            Assert.Single(Tree(main).Nodes);
            Assert.Same(shop, Child(Tree(main).Nodes[0].Nodes[0], "shop"));

            Ui.Call(main, "treeViewLeft_NodeMouseClick", Tree(main), new TreeNodeMouseClickEventArgs(shop, MouseButtons.Right, 1, 0, 0));
            // Answering No must leave the database in place; the prompt text is captured to check
            // its wording.
            string question = Ui.AnswerMessageBoxes(() => Ui.Click(main, "deleteDBToolStripMenuItem"), DialogResult.No);
            Assert.Contains("Are you sure to delete database 'shop' ?", question);
            Assert.Equal(1L, Convert.ToInt64(Session.Scalar("SELECT COUNT(*) FROM information_schema.schemata WHERE schema_name = 'shop'")));
            Ui.AnswerMessageBoxes(() => Ui.Click(main, "deleteDBToolStripMenuItem"), DialogResult.Yes);
            Assert.Equal(0L, Convert.ToInt64(Session.Scalar("SELECT COUNT(*) FROM information_schema.schemata WHERE schema_name = 'shop'")));
            main.Close();
        }
    
        [Fact]
        public void FirebirdConnectListsDatabaseTablesAndLogins()
        {
            // The file lies in the Firebird server's data folder and is created only when missing.
            // RECREATE TABLE then resets parts to the same two rows on each run.
            string database = "/var/lib/firebird/3.0/data/sqlcommander_test.fdb";
            string connection = "data source=localhost;user id=SYSDBA;password=" + Session.FirebirdPassword() + ";initial catalog=" + database;
            if (!File.Exists(database))
            {
                FirebirdSql.Data.FirebirdClient.FbConnection.CreateDatabase(connection);
            }
            using (FirebirdSql.Data.FirebirdClient.FbConnection firebird = new FirebirdSql.Data.FirebirdClient.FbConnection(connection))
            {
                firebird.Open();
                new FirebirdSql.Data.FirebirdClient.FbCommand("RECREATE TABLE parts (id INT, name VARCHAR(20))", firebird).ExecuteNonQuery();
                // EXECUTE BLOCK lets both inserts run as one command.
                new FirebirdSql.Data.FirebirdClient.FbCommand("EXECUTE BLOCK AS BEGIN INSERT INTO parts VALUES (1, 'bolt'); INSERT INTO parts VALUES (2, 'nut'); END", firebird).ExecuteNonQuery();
            }
            FrmMain main = Session.Start();
            Assert.Equal("", Session.Connect(main, Session.Firebird, "localhost", "SYSDBA", Session.FirebirdPassword(), database));
            TreeNode server = Tree(main).Nodes[0];
            Assert.StartsWith("localhost - SYSDBA (Firebird ver. ", server.Text);
            // A Firebird connection lists only the one database file it was opened on.
            Assert.Equal("Databases (1)", server.Nodes[0].Text);
            Assert.Equal(database, server.Nodes[0].Nodes[0].Text);
            TreeNode file = Expand(server.Nodes[0].Nodes[0]);
            // Unquoted Firebird names are stored in upper case, so the child is PARTS.
            TreeNode parts = Child(file, "PARTS");
            Ui.Call(main, "treeViewLeft_NodeMouseClick", Tree(main), new TreeNodeMouseClickEventArgs(parts, MouseButtons.Right, 1, 0, 0));
            Ui.Click(main, "openTableToolStripMenuItem");
            EditorControls.SQLTabControl tabs = Ui.Field<EditorControls.SQLTabControl>(main, "sqlTabControl");
            Ui.PumpUntil(() => !parts.Text.Contains("Processing"));
            Assert.Equal("TBL - PARTS", tabs.SelectedTab.Text);
            EditorControls.SQLDataGridView grid = ((EditorControls.SQLTabPageTableEditor)tabs.SelectedTab).DataGridViewTableData;
            // This writes washer into the second row, id 2, in the name column. Moving the current
            // cell to row 0 commits the edit, and no message box may appear. A separate connection
            // then confirms the stored value.
            TableEditorTests.Type(grid, 1, 1, "washer");
            Assert.Equal("", Ui.AnswerMessageBoxes(() => grid.CurrentCell = grid.Rows[0].Cells[1]));
            using (FirebirdSql.Data.FirebirdClient.FbConnection firebird = new FirebirdSql.Data.FirebirdClient.FbConnection(connection))
            {
                firebird.Open();
                Assert.Equal("washer", new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT name FROM parts WHERE id = 2", firebird).ExecuteScalar());
            }
            Assert.Contains(server.Nodes[1].Nodes.Cast<TreeNode>(), n => n.Text == "SYSDBA");
            Assert.Equal(0, main.SelectedConnection);
            main.Close();
        }

        [Fact]
        public void FirebirdBuilderKeepsWholeValuesWhenParsingAndAdding()
        {
            // The builder type is loaded by name through reflection.
            Type builder = typeof(FrmMain).Assembly.GetType("SQLCommander.Firebird.FirebirdConnectionStringBuilder");
            // The parser must split each pair at its first equals sign only, so Password=a=b keeps
            // a=b.
            object parsed = Activator.CreateInstance(builder, "User=SYSDBA;Password=a=b;Database=/tmp/x.fdb");
            Assert.Equal("a=b", builder.GetProperty("Password").GetValue(parsed));

            object added = Activator.CreateInstance(builder);
            // Adding Database through Add must show no message box, and a fresh builder reports
            // Dialect 3.
            Assert.Equal("", Ui.AnswerMessageBoxes(() => Ui.Call(added, "Add", "Database", "/tmp/x.fdb")));
            Assert.Equal("/tmp/x.fdb", builder.GetProperty("Database").GetValue(added));
            Assert.Equal((byte)3, builder.GetProperty("Dialect").GetValue(added));
        }
    }
}

using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace SQLCommander.Tests
{
    /// <summary>The servers the tests use and a main window connected to them.</summary>
    static class Session
    {
        public const int MSSQL = (int)Classes.Enums.SQLProvider.MSSQL, MySQL = (int)Classes.Enums.SQLProvider.MySQL, Firebird = (int)Classes.Enums.SQLProvider.Firebird;
        public const string Server = "127.0.0.1", User = "sqlcmd", Password = "sqlcmd";

        /// <summary>Runs statements on MariaDB as the test user.</summary>
        public static void Sql(string text)
        {
            using (MySqlConnection connection = new MySqlConnection("server=" + Server + ";user id=" + User + ";password=" + Password + ";allow user variables=true"))
            {
                connection.Open();
                new MySqlCommand(text, connection).ExecuteNonQuery();
            }
        }

        public static object Scalar(string text)
        {
            using (MySqlConnection connection = new MySqlConnection("server=" + Server + ";user id=" + User + ";password=" + Password))
            {
                connection.Open();
                return new MySqlCommand(text, connection).ExecuteScalar();
            }
        }

        /// <summary>Database shop with table items (id, name, price) and three rows.</summary>
        public static void CreateShop()
        {
            Sql("DROP DATABASE IF EXISTS shop; CREATE DATABASE shop; " +
                "CREATE TABLE shop.items (id INT AUTO_INCREMENT PRIMARY KEY, name VARCHAR(40), price DECIMAL(8,2)); " +
                "INSERT INTO shop.items (name, price) VALUES ('apple', 1.50), ('pear, green', 2.25), ('plum \\\"x\\\"', 3.00);");
        }

        /// <summary>
        /// Starts the program as Main does on its first start (no settings file), closing the
        /// connection dialog it opens.
        /// </summary>
        public static FrmMain Start()
        {
            File.Delete(Path.Combine(Application.StartupPath, "SQLCommander.xml"));
            FrmMain main = new FrmMain();
            Ui.OnDialog<FrmConnection>(main.Show, dialog => dialog.Close());
            return main;
        }

        /// <summary>
        /// File > Connect: fills the dialog and presses Connect; answers any message box and
        /// returns what they said.
        /// </summary>
        public static string Connect(FrmMain main, int provider, string server, string user, string password, string database = null)
        {
            return Ui.AnswerMessageBoxes(() => Ui.OnDialog<FrmConnection>(
                () => Ui.Click(main, "fileConnectToDBToolStripMenuItem"),
                dialog =>
                {
                    Ui.Field<ComboBox>(dialog, "comboBoxProvider").SelectedIndex = provider;
                    Ui.Field<ComboBox>(dialog, "comboBoxServerName").Text = server;
                    Ui.Field<ComboBox>(dialog, "comboBoxUserName").Text = user;
                    Ui.Field<TextBox>(dialog, "textBoxPassword").Text = password;
                    if (database != null)
                    {
                        dialog.TabControlSelectedIndex = (int)Classes.Enums.TabPageConnection.tabConnSpec;
                        Ui.Field<ComboBox>(dialog, "comboBoxDatabase").Text = database;
                    }
                    Ui.Click(dialog, "buttonConnect");
                    Ui.PumpUntil(() => Ui.Field<Button>(dialog, "buttonConnect").Enabled);
                    if (dialog.Visible)
                    {
                        dialog.Close();
                    }
                }));
        }

        /// <summary>SYSDBA's password on the local Firebird 3 server.</summary>
        public static string FirebirdPassword()
        {
            foreach (string line in File.ReadAllLines("/etc/firebird/3.0/SYSDBA.password"))
            {
                if (line.StartsWith("ISC_PASSWORD="))
                {
                    return line.Substring("ISC_PASSWORD=".Length).Trim('"');
                }
            }
            return "";
        }

        /// <summary>Expands shop in the tree and right-clicks its table items, or the one named.</summary>
        public static TreeNode SelectItems(FrmMain main, string table = "items")
        {
            TreeView tree = Ui.Field<TreeView>(main, "treeViewLeft");
            TreeNode shop = tree.Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text.StartsWith("shop"));
            shop.Expand();
            Ui.PumpUntil(() => !shop.Text.Contains("Processing"));
            TreeNode items = shop.Nodes.Cast<TreeNode>().First(n => n.Text == table);
            Ui.Call(main, "treeViewLeft_NodeMouseClick", tree, new TreeNodeMouseClickEventArgs(items, MouseButtons.Right, 1, 0, 0));
            return items;
        }

        public static FrmMain StartConnected()
        {
            FrmMain main = Start();
            Connect(main, MySQL, Server, User, Password);
            return main;
        }
    }
}

/*
 * Dialog that renames a database or a table shown as a tree node. It runs a rename statement over
 * the given connection and then updates the node's Name and Text. SetValues must be called before
 * the dialog is shown. It stores the form, connection and node, splits the node Name on ';' and
 * fills in the label and a suggested name. buttonOK_Click then builds and runs the statement and
 * closes the form.
 */
using System.Windows.Forms;
using static SQLCommander.Classes.Enums;
using SQLCommander.Classes;

namespace SQLCommander
{
    public partial class FrmRename : Form
    {
        #region Class variables

        private FrmMain fMain;
        private TreeNodeType renamingNodeType;
        private TreeNode renamingNode;
        private SQLGlobal sqlConnection;
        /// <summary>
        /// Parts of the node Name split on ';'. Index 2 holds the database name and index 3 the
        /// table name, and index 0 is converted to an integer to pick the connection in
        /// FrmMain.SQLConnections.
        /// </summary>
        private string[] aNodeType;
        private string renameQueryText;

        #endregion

        #region Construct / Destruct

        public FrmRename()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        public void SetValues(FrmMain p_FMain, SQLGlobal p_SqlConnection, TreeNode p_RenamingNode, TreeNodeType p_RenamingNodeType)
        {
            fMain = p_FMain;
            sqlConnection = p_SqlConnection;
            renamingNode = p_RenamingNode;
            aNodeType = renamingNode.Name.Split(';');
            renamingNodeType = p_RenamingNodeType;

            // Any other node type keeps the designer's label and leaves the box empty.
            switch (renamingNodeType)
            {
                case TreeNodeType.Database:
                    lblComment.Text = "Rename database '" + aNodeType[2] + "' to";
                    txtBoxName.Text = aNodeType[2] + "_new";
                    break;

                case TreeNodeType.Table:
                    lblComment.Text = "Rename table '" + aNodeType[3] + "' to";
                    txtBoxName.Text = aNodeType[3] + "_new";
                    break;

                default:
                    break;
            }
        }

        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            switch (renamingNodeType)
            {
                case TreeNodeType.Database:
                    // Single quotes in both names are doubled so they stay inside the string
                    // literals. The statement runs with an empty database argument.
                    renameQueryText = "EXEC sp_renamedb '" + aNodeType[2].Replace("'", "''") + "', '" + txtBoxName.Text.Replace("'", "''") + "'";
                    sqlConnection.AffectRecordInTable("", renameQueryText, false);
                    // The Name keeps its first two parts and gets the typed name as its third, so
                    // later splits find the new database name at index 2.
                    renamingNode.Name = aNodeType[0] + ";" + aNodeType[1] + ";" + txtBoxName.Text;
                    renamingNode.Text = txtBoxName.Text;
                    fMain.RefreshTreeViewConnectionList(false);
                    break;

                case TreeNodeType.Table:
                    // Only MSSQL and MySQL are handled. For any other provider nothing runs, and
                    // the form still closes.
                    switch(fMain.SQLConnections[System.Convert.ToInt32(aNodeType[0])].Provider)
                    {
                        case SQLProvider.MSSQL:
                            renameQueryText = "EXEC sp_rename '" + aNodeType[3].Replace("'", "''") + "', '" + txtBoxName.Text.Replace("'", "''") + "'";
                            sqlConnection.AffectRecordInTable(aNodeType[2], renameQueryText, false);
                            renamingNode.Name = aNodeType[0] + ";" + aNodeType[1] + ";" + aNodeType[2] + ";" + txtBoxName.Text;
                            renamingNode.Text = txtBoxName.Text;
                            break;

                        case SQLProvider.MySQL:
                            // Backticks in either name are doubled, so each name stays a single
                            // quoted identifier.
                            renameQueryText = "RENAME TABLE `" + aNodeType[3].Replace("`", "``") + "` TO `" + txtBoxName.Text.Replace("`", "``") + "`";
                            sqlConnection.AffectRecordInTable(aNodeType[2], renameQueryText, false);
                            renamingNode.Name = aNodeType[0] + ";" + aNodeType[1] + ";" + aNodeType[2] + ";" + txtBoxName.Text;
                            renamingNode.Text = txtBoxName.Text;
                            break;
                    }
                    break;

                default:
                    break;
            }

            // The form closes after every click, whether or not a rename ran. The text box content
            // is used as typed.
            this.Close();
        }

        #endregion
    }
}

/*
 * Base dialog for the table exports. The user picks a file, and the OK handler reads the whole
 * table named by the main window's selected tree node, using that node's connection. It then
 * passes the rows to the subclass's WriteFile, which writes them in its own format. The node name
 * is a semicolon-separated path: the first part is the connection index, the third is the database
 * and the fourth is the table. An exception from writing is shown in a message box and leaves the
 * dialog open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SQLCommander.Classes;
using SQLCommander.EditorControls;

namespace SQLCommander
{
    /// <summary>
    /// Dialog shared by the table exports: asks for the file, reads every row of the table
    /// selected in the main window's tree and hands them to WriteFile.
    /// </summary>
    public abstract partial class FrmExport : Form
    {
        private FrmMain fMain;
        private string fileFilter;

        public FrmExport(FrmMain p_FMain, string p_Title, string p_FileFilter)
        {
            InitializeComponent();
            fMain = p_FMain;
            fileFilter = p_FileFilter;
            this.Text = p_Title;
        }

        /// <summary>Writes the table's header and rows to the file.</summary>
        protected abstract void WriteFile(string p_FileName, DataTable p_Table, string p_TableName);

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = fileFilter;
            // The dialog starts from the name already typed, so the user can keep or adjust it.
            saveDialog.FileName = txtBoxFileName.Text;
            if (saveDialog.ShowDialog(this) == DialogResult.OK)
            {
                txtBoxFileName.Text = saveDialog.FileName;
            }
            saveDialog.Dispose();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (txtBoxFileName.Text == "")
            {
                MessageBox.Show(this, "Choose the file to export to", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // For example, "0;databases;Shop;Orders" gives connection 0, database Shop and table
            // Orders.
            string[] nodeType = fMain.SelectedNode.Name.Split(';');
            SQLGlobal connection = fMain.SQLConnections[Convert.ToInt32(nodeType[0])];
            SQLQuery query;
            if (connection.Provider == Enums.SQLProvider.MSSQL)
            {
                // For SQL Server the name goes in brackets with any ']' doubled, so a table named
                // a]b is read as [a]]b]. Other providers quote the name through QuoteIdentifier.
                query = new SQLQuery("SELECT * FROM [" + nodeType[3].Replace("]", "]]") + "]", Enums.QueryType.Dataset);
            }
            else
            {
                query = new SQLQuery("SELECT * FROM " + connection.QuoteIdentifier(nodeType[3]), Enums.QueryType.Dataset);
            }
            SQLDataTable dataTable = connection.GetDataTableByQuery(query, nodeType[2], "");
            try
            {
                WriteFile(txtBoxFileName.Text, dataTable, nodeType[3]);
                this.Close();
            }
            catch (Exception ex)
            {
                // The data table's QueryMessage is added after the exception text, so any message
                // from reading the table appears next to the write error.
                MessageBox.Show(this, ex.Source + " : " + ex.Message + Environment.NewLine + dataTable.QueryMessage, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}

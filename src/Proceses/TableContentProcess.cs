/*
 * Loads every row of one table on a BackgroundWorker and shows the rows in a table-editor tab: a
 * new tab, or the currently selected one when isUpdate is set. ExecuteQuery marks the tree node as
 * processing and starts the worker. bwGetTable_DoWork runs SELECT * on the node's connection and
 * stores the result in dataTable. bwGetTable_RunWorkerCompleted then builds or refills the tab,
 * adds a toolbar and calls updateEditedTable, which flags key and identity columns and restores
 * the node text.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using SQLCommander.EditorControls;
using static SQLCommander.Classes.Enums;
using SQLCommander.Classes;

namespace SQLCommander.Proceses
{
    class TableContentProcess
    {
        #region Class variables

        private FrmMain fMain;
        private TreeNode processingNode;
        /// <summary>
        /// Node Name split on ';': index 0 is the connection index, 2 the database and 3 the table.
        /// </summary>
        private string[] nodeType;
        /// <summary>
        /// Node text saved before " (Processing...)" is appended, so it can be put back on
        /// completion.
        /// </summary>
        private string tmpNodeText;
        private int numOfRecords;
        private BackgroundWorker bwGetTable;
        private SQLTabControl tabControl;
        private SQLTabPageTableEditor tableContentTabPage;
        private SQLTableToolStrip tsbNavBar;
        private SQLDataTable dataTable;
        /// <summary>
        /// When true, the selected tab is refreshed in place instead of a new tab being opened.
        /// </summary>
        private bool isUpdate;

        #endregion

        #region Construct / Destruct

        public TableContentProcess(FrmMain p_FMain, TreeNode p_Node, string[] p_NodeType, SQLTabControl p_TabControl, bool p_IsUpdate)
        {
            fMain = p_FMain;
            processingNode = p_Node;
            nodeType = p_NodeType;
            tabControl = p_TabControl;
            isUpdate = p_IsUpdate;
        }

        #endregion

        #region Methods
        
        public void ExecuteQuery()
        {
            tmpNodeText = processingNode.Text;
            processingNode.Text = processingNode.Text + " (Processing...)";
            if (isUpdate)
            {
                // The selected tab must be a SQLTabPageTableEditor; otherwise this is null.
                tableContentTabPage = tabControl.SelectedTab as SQLTabPageTableEditor;
            }
            bwGetTable = new BackgroundWorker();
            bwGetTable.WorkerReportsProgress = true;
            bwGetTable.WorkerSupportsCancellation = true;
            bwGetTable.DoWork += new DoWorkEventHandler(bwGetTable_DoWork);
            bwGetTable.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwGetTable_RunWorkerCompleted);

            if (!bwGetTable.IsBusy)
            {
                bwGetTable.RunWorkerAsync();  
            }
        }

        /// <summary>
        /// Runs after the grid is filled and tsbNavBar exists, because it reads PKCellColor from
        /// the toolbar. Primary key headers get " (PK)", their indexes go into dataTable.IndexOfPK
        /// and their cells take the key color. Identity columns are then made read-only and get " -
        /// RO". The key pass must come first, because the identity pass also matches the suffixed
        /// header: a column "Id" that is both key and identity becomes "Id (PK) - RO".
        /// </summary>
        private void updateEditedTable(SQLTabPageTableEditor p_TabPage, string[] p_NodeElements)
        {
            int columnCount = p_TabPage.DataGridViewTableData.ColumnCount;
            int rowCount = p_TabPage.DataGridViewTableData.RowCount;

            // Change cells color for Primary keys.
            for (int i = 0; i < dataTable.PrimaryKeyCol.PrimaryKeyColumnNames.Count; i++)
            {
                for (int j = 0; j < columnCount; j++)
                {
                    if (p_TabPage.DataGridViewTableData.Columns[j].HeaderText == dataTable.PrimaryKeyCol.PrimaryKeyColumnNames[i])
                    {
                        p_TabPage.DataGridViewTableData.Columns[j].HeaderText = p_TabPage.DataGridViewTableData.Columns[j].HeaderText + " (PK)";
                        dataTable.IndexOfPK.Add(j);
                        for (int k = 0; k < rowCount; k++)
                        {
                            p_TabPage.DataGridViewTableData.Rows[k].Cells[j].Style.BackColor = this.tsbNavBar.PKCellColor;
                        }
                        // Stops at the first column with that header, so each key name marks at
                        // most one column.
                        break;
                    }
                }
            }

            // Mark identity columns as read-only.
            for (int i = 0; i < dataTable.PrimaryKeyCol.IdentityColumnNames.Count; i++)
            {
                for (int j = 0; j < columnCount; j++)
                {
                    if (p_TabPage.DataGridViewTableData.Columns[j].HeaderText == dataTable.PrimaryKeyCol.IdentityColumnNames[i]
                        || p_TabPage.DataGridViewTableData.Columns[j].HeaderText == dataTable.PrimaryKeyCol.IdentityColumnNames[i] + " (PK)")
                    {
                        p_TabPage.DataGridViewTableData.Columns[j].ReadOnly = true;
                        p_TabPage.DataGridViewTableData.Columns[j].HeaderText += " - RO";
                    }
                }
            }

            p_TabPage.DataGridViewTableData.Focus();
            processingNode.Text = tmpNodeText;
            this.tsbNavBar.DataIsLoading = false;
        }

        void bwGetTable_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            string[] aNodeType = processingNode.Name.Split(';');

            // On a query error the node text is restored and the error is shown; no tab is created
            // or changed.
            if (e.Error != null)
            {
                processingNode.Text = tmpNodeText;
                MessageBox.Show(e.Error.Source + " : " + e.Error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (isUpdate)
            {
                // The old grid and toolbar are removed before the new data is added.
                tableContentTabPage.Controls.Clear();
                tableContentTabPage.AddTabPageTableData(dataTable);
                tsbNavBar = new SQLTableToolStrip(fMain, tableContentTabPage.DataGridViewTableData, nodeType);
                tableContentTabPage.Controls.Add(tsbNavBar);
                updateEditedTable(tableContentTabPage, aNodeType);
            }
            else
            {
                // A result without columns creates no tab.
                if (dataTable.Columns.Count > 0)
                {
                    tableContentTabPage = new SQLTabPageTableEditor(processingNode, nodeType, tabControl, "TBL - " + nodeType[3]);
                    tableContentTabPage.editedObjectConn = Convert.ToInt32(nodeType[0]);
                    tableContentTabPage.EditedObjectDB = nodeType[2];
                    tableContentTabPage.editedObjectName = nodeType[3];
                    tableContentTabPage.AddTabPageTableData(dataTable);
                }
                if (tableContentTabPage != null)
                {
                    tabControl.TabPages.Add(tableContentTabPage);
                    tabControl.SelectedTab = tableContentTabPage;
                    tsbNavBar = new SQLTableToolStrip(fMain, tableContentTabPage.DataGridViewTableData, nodeType);
                    tableContentTabPage.Controls.Add(tsbNavBar);
                    updateEditedTable(tableContentTabPage, aNodeType);
                    fMain.UpdateButtonsAfterTabPageAdded();
                }
                else
                {
                    // With no tab to show, the node text reverts to the table name taken from the
                    // node's Name.
                    processingNode.Text = aNodeType[3];
                }
            }
        }

        void bwGetTable_DoWork(object sender, DoWorkEventArgs e)
        {
            SQLQuery query;

            if (fMain.SQLConnections[Convert.ToInt32(nodeType[0])].Provider == SQLProvider.MSSQL)
            {
                // MSSQL table names go in square brackets with "]" doubled. Other providers use
                // their connection's QuoteIdentifier.
                query = new SQLQuery("SELECT * FROM [" + nodeType[3].Replace("]", "]]") + "]", QueryType.Dataset);
            }
            else
            {
                query = new SQLQuery("SELECT * FROM " + fMain.SQLConnections[Convert.ToInt32(nodeType[0])].QuoteIdentifier(nodeType[3]), QueryType.Dataset);
            }
            // Runs on the worker thread. An exception thrown here arrives in RunWorkerCompleted as
            // e.Error.
            dataTable = fMain.SQLConnections[Convert.ToInt32(nodeType[0])].GetDataTableByQuery(query, nodeType[2], nodeType[3]);

            numOfRecords = dataTable.Rows.Count;
        }

        #endregion
    }
}

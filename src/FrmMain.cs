using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;

using SQLCommander.EditorControls;
using SQLCommander.Classes;
using SQLCommander.Classes.Enums;
using SQLCommander.Controllers;
using SQLCommander.Proceses;
using SQLCommander.EditorControls.DocumentHandling;
using SQLCommander.Classes.XmlHandler;

namespace SQLCommander
{
    public partial class FrmMain : Form
    {
        #region Events of ToolStrip buttons
        void tsbStop_Click(object sender, EventArgs e)
        {
            SQLTabPageParent tabPage = sqlTabControl.SelectedTab as SQLTabPageParent;
            if (tabPage.PageType == PageType.SQLEditorTabPage)
            {
                BackgroundWorker worker = sqlTabControl.SelectedSQLTabPageBackgrounWorker;
                if (worker.WorkerSupportsCancellation == true)
                {
                    // Cancel the asynchronous operation.
                    worker.CancelAsync();
                    tsbStop.Enabled = false;

                    //set default to null
                    sqlTabControl.SelectedSQLTabPageBackgrounWorker = null;
                }
            }
        }
        
        void tscbSelectDB_SelectedIndexChanged(object sender, EventArgs e)
        {
            sqlConnections[selectedConnection].SelectedDBName = tscbSelectDB.SelectedItem.ToString();
        }

        /// <summary>
        /// Handles the Click event of the toolsRunQueryToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void toolsRunQueryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SQLTabPageParent tabPage = sqlTabControl.SelectedTab as SQLTabPageParent;
            
            if (tabPage.PageType == PageType.SQLEditorTabPage)
            {
                if (SelectedConnection != -1)
                {
                    //run query by calling the function 
                    SQLTabPageQueryEditor sqlTab = sqlTabControl.SelectedTab as SQLTabPageQueryEditor;
                    if (sqlTab.syntaxRichTextBox.Text.Length > 0)
                    {
                        sqlTab.RunNewQueryThread();
                        return;
                    }
                }
                else
                {
                    MessageBox.Show(this, 
                                    "No connection created, please connect to SQL Server",
                                    "Warning",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning, 
                                    MessageBoxDefaultButton.Button1);
                }
            } 
        }

        /// <summary>
        /// Handles the Click event of the toolsOptionsToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void toolsOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fOptions == null)
            {
                fOptions = new FrmOptions(this);
            }
            fOptions.ShowDialog(this);
        }
        #endregion

        #region Treeview events
        void treeViewLeft_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            selectedNode = e.Node;
            RefreshTreeViewConnectionList(true);
        }

        void refreshTablesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RefreshTreeViewConnectionList(false);
        }

        void refreshLoginsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RefreshTreeViewConnectionList(false);
        }

        void refreshDatabasesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RefreshTreeViewConnectionList(false);
        }

        void tsbRefresh_Click(object sender, EventArgs e)
        {
            if (selectedNode != null)
            {
                SQLTreeNode node = selectedNode as SQLTreeNode;
                if (node != null)
                {
                    RefreshTreeViewConnectionList(false);
                }
            }
        }

        void renameDBToolStripMenuItem_Click(object sender, EventArgs e)
        {

            string[] sqlConnectionInfoArray = selectedNode.Name.Split(';');
            
            if(fRename == null)
            {
                fRename = new FrmRename();
            }
            fRename.SetValues(this, 
                              sqlConnections[Convert.ToInt32(sqlConnectionInfoArray[0])],
                              selectedNode,
                              TreeNodeType.Database);
            fRename.ShowDialog(this);
        }
        
        void cmsDatabase_Opening(object sender, CancelEventArgs e)
        {
            string[] sqlConnectionInfoArray = selectedNode.Name.Split(';');
            ContextMenuStrip cms = sender as ContextMenuStrip;
            
            if (sqlConnections[Convert.ToInt32(sqlConnectionInfoArray[0])].Provider == SQLProvider.MSSQL)
            {
                cms.Items["renameDBToolStripMenuItem"].Visible = true;
            }
            else
            {
                cms.Items["renameDBToolStripMenuItem"].Visible = false;
            }
        }

        void cmsEditorTabPage_Opening(object sender, CancelEventArgs e)
        {
            SQLTabPageParent tabPage = this.SelectedTabPage as SQLTabPageParent;
            ContextMenuStrip cms = sender as ContextMenuStrip;

            if (tabPage.PageType == PageType.SQLEditorTabPage)
            {
                cms.Items["saveThisQueryToolStripMenuItem"].Visible = true;
                cms.Items["toolStripMenuItemRefreshSepar"].Visible = false;
                cms.Items["refreshToolStripMenuItemRefresh"].Visible = false;
            }
            else
            {
                cms.Items["saveThisQueryToolStripMenuItem"].Visible = false;
                cms.Items["toolStripMenuItemRefreshSepar"].Visible = true;
                cms.Items["refreshToolStripMenuItemRefresh"].Visible = true;
            }
        }

        void renameToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            string[] sqlConnectionInfoArray = selectedNode.Name.Split(';');
            
            if(fRename == null)
            {
                fRename = new FrmRename();
            }
            fRename.SetValues(this, 
                              sqlConnections[Convert.ToInt32(sqlConnectionInfoArray[0])],
                              selectedNode,
                              TreeNodeType.Table);
            fRename.ShowDialog(this);
        }
        
        void deleteTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string[] sqlConnectionInfoArray = selectedNode.Name.Split(';');
            DialogResult choice = MessageBox.Show(this,
                                                  "Are you sure to delete table '" + sqlConnectionInfoArray[3] + "' ?",
                                                  "Delete",
                                                  MessageBoxButtons.YesNo, 
                                                  MessageBoxIcon.Question, 
                                                  MessageBoxDefaultButton.Button2);
            
            if (choice == DialogResult.Yes)
            {
                string strSQLCommand = "";
                switch (sqlConnections[Convert.ToInt32(sqlConnectionInfoArray[0])].Provider)
                {
                    case SQLProvider.MSSQL:
                        strSQLCommand = @"DROP TABLE [" + sqlConnectionInfoArray[3].Replace("]", "]]") + "]";
                        break;
                    case SQLProvider.MySQL:
                        strSQLCommand = @"DROP TABLE `" + sqlConnectionInfoArray[3].Replace("`", "``") + "`";
                        break;
                }
                
                sqlConnections[Convert.ToInt32(sqlConnectionInfoArray[0])].AffectRecordInTable(sqlConnectionInfoArray[2], strSQLCommand, false);
                this.treeViewLeft.SelectedNode.Remove();
            }
        }

        void deleteDBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string[] sqlConnectionInfoArray = selectedNode.Name.Split(';');
            DialogResult choice = MessageBox.Show(this,
                                                  "Are you sure to delete database '" + sqlConnectionInfoArray[2] + "' ?",
                                                  "Delete",
                                                  MessageBoxButtons.YesNo, 
                                                  MessageBoxIcon.Question, 
                                                  MessageBoxDefaultButton.Button2);
            
            if (choice == DialogResult.Yes)
            {
                string strSQLCommand = "";
                
                switch (sqlConnections[Convert.ToInt32(sqlConnectionInfoArray[0])].Provider)
                {
                    case SQLProvider.MSSQL:
                        strSQLCommand = @"DROP DATABASE [" + sqlConnectionInfoArray[2].Replace("]", "]]") + "]";
                        break;
                    case SQLProvider.MySQL:
                        strSQLCommand = @"DROP DATABASE `" + sqlConnectionInfoArray[2].Replace("`", "``") + "`";
                        break;
                }
                
                sqlConnections[Convert.ToInt32(sqlConnectionInfoArray[0])].AffectRecordInTable("", strSQLCommand, false);
            }
        }
        #endregion

        #region Main TabControl event
        void windowNextPaneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (sqlTabControl.SelectedIndex + 1 < sqlTabControl.TabPages.Count)
            {
                sqlTabControl.SelectedTab = sqlTabControl.TabPages[sqlTabControl.SelectedIndex + 1];
            }
        }
        
        void windowPreviousPaneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (sqlTabControl.SelectedIndex > 0)
            {
                sqlTabControl.SelectedTab = sqlTabControl.TabPages[sqlTabControl.SelectedIndex - 1];
            }
        }

        void refreshToolStripMenuItemRefresh_Click(object sender, EventArgs e)
        {
            SQLTabPageTableEditor tabEditor = sqlTabControl.SelectedTab as SQLTabPageTableEditor;
            TableContentProcess tableContent = new TableContentProcess(this,
                                                                       tabEditor.ProcessingNode,
                                                                       tabEditor.NodeType,
                                                                       tabEditor.SQLTabControl,
                                                                       true);
            tableContent.ExecuteQuery();
        }

        void viewRefreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //add here if focus from SQLTable Editor
            SQLTabPageTableEditor tabEditor = sqlTabControl.SelectedTab as SQLTabPageTableEditor;
            bool isTabEditorAcitve = false;
            
            if (tabEditor != null)
            {
                if (tabEditor.DataGridViewTableData.Focused == true)
                {
                    TableContentProcess tableContent = new TableContentProcess(this,
                                                                               tabEditor.ProcessingNode,
                                                                               tabEditor.NodeType,
                                                                               tabEditor.SQLTabControl,
                                                                               true);
                    tableContent.ExecuteQuery();
                    isTabEditorAcitve = true;
                }
            }                                                                     

            // add here if focus from TreeView
            if (treeViewLeft.Focused == true && isTabEditorAcitve == false)
            {
                if (treeViewLeft.SelectedNode != null)
                {
                    SQLTreeNode node = treeViewLeft.SelectedNode as SQLTreeNode;
                    if (node != null)
                    {
                        RefreshTreeViewConnectionList(false);
                    }
                }
            }
        }
        #endregion

        #region Other events
        void treeViewLeft_KeyPress(object sender, KeyPressEventArgs e)
        {
            TreeView tv = sender as TreeView;
            this.selectedNode = tv.SelectedNode;
        }
        
        #region Export to XLS & CSV
        void toCSVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fExportToCSV == null)
            {
                fExportToCSV = new FrmExportToCSV(this);
            }
            fExportToCSV.ShowDialog(this);
        }

        void toXLSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fExportToXLS == null)
            {
                fExportToXLS = new FrmExportToXLS(this);
            }
            fExportToXLS.ShowDialog(this);
        }
        #endregion

        void FrmMain_Layout(object sender, LayoutEventArgs e)
        {
            SetForegroundWindow(this.Handle);
            this.Activate();
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

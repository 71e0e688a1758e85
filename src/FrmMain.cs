/*
 * Main window of a SQL client, with a tree of server connections on the left, a tab control of
 * query and table editors on the right, and a toolbar that includes a database picker. Up to ten
 * connections sit in a fixed array, and an index marks the one queries run on. Tree node names
 * carry the connection slot, database and table as ';'-separated fields; the context-menu handlers
 * split these to find the connection and build DROP statements. Worker code reaches the tree and
 * the database picker through public delegate fields that wrap private methods. Settings loaded at
 * construction are held in public properties, and dialogs are created on first use and then
 * reused.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;

using SQLCommander.EditorControls;
using SQLCommander.Classes;
using static SQLCommander.Classes.Enums;
using SQLCommander.Proceses;

namespace SQLCommander
{
    public partial class FrmMain : Form
    {
        #region Constants and variables
        private const string c_TOOLBAR_DBEDITOR_NAME = "viewToolbarsDBEditorToolStripMenuItem";
        private const string c_TOOLBAR_STANDARD_TOOL_NAME = "viewToolbarsStandardToolStripMenuItem";
        private const string c_TOOLBAR_TEXT_TOOLS_NAME = "viewToolbarsTextToolsToolStripMenuItem";
        private const string c_SETTINGS_FILE_NAME = "SQLCommander.xml";
        private const int c_MAX_SQL_CONNECTIONS = 10;

        /// <summary>
        /// Created in the constructor and placed in the right split panel; every tab-related
        /// property and handler reads through it.
        /// </summary>
        private SQLTabControl sqlTabControl;
        /// <summary>
        /// Fixed array of c_MAX_SQL_CONNECTIONS slots; a slot index is what SelectedConnection,
        /// FreeConnection and the first ';' field of a tree node name refer to.
        /// </summary>
        private SQLGlobal[] sqlConnections;
        private int selectedConnection;
        /// <summary>
        /// Written by BeforeExpand, SelectTreeViewNode and KeyPress; the rename, delete and
        /// database menu handlers parse its Name, so it must be set before any of those menus are
        /// used.
        /// </summary>
        private System.Windows.Forms.TreeNode selectedNode;
        private FrmConnection fConnection;
        private FrmOptions fOptions;
        private FrmRename fRename;
        private FrmExportToCSV fExportToCSV;
        private FrmExportToXLS fExportToXLS;

        /// <summary>
        /// Built in the constructor around the private methods below, so callers outside the form
        /// get them already bound to this instance.
        /// </summary>
        public DelegateAddContextMenuStrip d_AddContextMenuStrip;
        public DelegateAddTreeViewNode d_AddTreeViewNode;
        public DelegateAddTreeViewChildNode d_AddTreeViewChildNode;
        public DelegateRefreshTreeView d_RefreshTreeView;
        public DelegateSelectTreeViewNode d_SelectTreeViewNode;
        public DelegateUpdateToolStripComboBoxSelectedDB d_UpdateToolStripComboBoxSelectedDB;
        #endregion

        #region Settings
        /// <summary>
        /// Set once in the constructor to the settings file beside the executable, before the
        /// settings are loaded.
        /// </summary>
        public string XMLFilename { get; private set; }
        /// <summary>
        /// Display options. UpdateTextColor copies the Colorize* flags and *Color values into each
        /// open query editor.
        /// </summary>
        public bool ShowDatabases { get; set; }
        public bool ShowDatabaseTables { get; set; }
        public bool ShowTableColumns { get; set; }
        public bool ShowTableRecords { get; set; }
        public bool ShowLogins { get; set; }
        public Color EditedCellColor { get; set; }
        public bool ColorizeNumbers { get; set; }
        public bool ColorizeKeywords { get; set; }
        public bool ColorizeKeywordsOther { get; set; }
        public bool ColorizeDatatypes { get; set; }
        public bool ColorizeComments { get; set; }
        public bool ColorizeStrings { get; set; }
        public bool EnableRenderKeywordsToUpper { get; set; }
        public Color NumbersColor { get; set; }
        public Color KeywordsColor { get; set; }
        public Color KeywordsOtherColor { get; set; }
        public Color DatatypesColor { get; set; }
        public Color StringsColor { get; set; }
        public Color CommentsColor { get; set; }
        #endregion

        #region Properties
        public SQLGlobal[] SQLConnections
        {
            get { return sqlConnections; }
        }

        /// <summary>Slot of sqlConnections the connection being made goes to.</summary>
        public int FreeConnection { get; set; }

        public int MaxSQLConnections
        {
            // Matches the length of the sqlConnections array, so a caller can use it as the upper
            // bound for slot indexes.
            get { return c_MAX_SQL_CONNECTIONS; }
        }

        /// <summary>Slot of the working server queries run on, -1 while none is connected.</summary>
        public int SelectedConnection
        {
            get { return selectedConnection; }
            set { selectedConnection = value; }
        }

        /// <summary>The tree node last clicked or expanded.</summary>
        public TreeNode SelectedNode
        {
            get { return selectedNode; }
        }

        public TabPage SelectedTabPage
        {
            get { return sqlTabControl.SelectedTab; }
        }

        public string SelectedTabPageText
        {
            // Requires a selected tab; with no tab page open, SelectedTab is null.
            get { return sqlTabControl.SelectedTab.Text; }
            set { sqlTabControl.SelectedTab.Text = value; }
        }

        public int SelectedTabPageIndex
        {
            get { return sqlTabControl.SelectedIndex; }
        }

        public bool TSBStopEnable
        {
            get { return tsbStop.Enabled; }
            set { tsbStop.Enabled = value; }
        }
        #endregion

        public FrmMain()
        {
            // The designer controls must exist before the tab control is added to
            // splitContainerRight and given the cmsEditorTabPage menu.
            InitializeComponent();

            sqlTabControl = new SQLTabControl(this);
            sqlTabControl.Dock = DockStyle.Fill;
            sqlTabControl.ContextMenuStrip = cmsEditorTabPage;
            splitContainerRight.Panel1.Controls.Add(sqlTabControl);

            // XMLFilename is assigned before LoadSettingsFromXMLFile receives the form, so the
            // path is already available to that call.
            XMLFilename = Path.Combine(Application.StartupPath, c_SETTINGS_FILE_NAME);
            XMLSettings.LoadSettingsFromXMLFile(this);

            // All slots start empty, and -1 marks that no working connection exists yet;
            // toolsRunQuery checks for it before running anything.
            sqlConnections = new SQLGlobal[c_MAX_SQL_CONNECTIONS];
            selectedConnection = -1;
            fConnection = new FrmConnection(this);

            // Each delegate wraps one private method of this form, so invoking it runs that method
            // on this instance.
            d_AddContextMenuStrip = new DelegateAddContextMenuStrip(AddContextMenuStrip);
            d_AddTreeViewNode = new DelegateAddTreeViewNode(AddTreeViewNode);
            d_AddTreeViewChildNode = new DelegateAddTreeViewChildNode(AddTreeViewChildNode);
            d_RefreshTreeView = new DelegateRefreshTreeView(RefreshTreeView);
            d_SelectTreeViewNode = new DelegateSelectTreeViewNode(SelectTreeViewNode);
            d_UpdateToolStripComboBoxSelectedDB = new DelegateUpdateToolStripComboBoxSelectedDB(UpdateToolStripComboBoxSelectedDB);
        }

        #region Delegate targets (called from worker threads through Invoke)
        void AddTreeViewNode(TreeNode p_NewNode)
        {
            treeViewLeft.Nodes.Add(p_NewNode);
        }

        void AddTreeViewChildNode(TreeNode p_ParentTreeNode, TreeNode p_NewNode)
        {
            p_ParentTreeNode.Nodes.Add(p_NewNode);
        }

        void RefreshTreeView(TreeNode p_SelectedNode)
        {
            // Repaints the whole tree; the node argument plays no part in it.
            treeViewLeft.Refresh();
        }

        void SelectTreeViewNode(string p_TreeNodeName)
        {
            // The false argument limits the search to top-level nodes; when several share the
            // name, the first one found becomes both the tree's selection and selectedNode.
            TreeNode[] nodes = treeViewLeft.Nodes.Find(p_TreeNodeName, false);
            if (nodes.Length > 0)
            {
                selectedNode = nodes[0];
                treeViewLeft.SelectedNode = selectedNode;
            }
        }

        /// <summary>
        /// Keeps the working server's databases with its connection, fills the toolbar database
        /// list with them and selects the one chosen in the connection dialog, else the first.
        /// </summary>
        void UpdateToolStripComboBoxSelectedDB(List<string> p_DBs, string p_SelectedName)
        {
            // The list is stored on the working connection, so selectedConnection must already
            // hold a valid slot when this runs.
            sqlConnections[selectedConnection].Databases = p_DBs;
            // Clearing first keeps names from a previously used connection out of the list.
            tscbSelectDB.Items.Clear();
            foreach (string dbName in p_DBs)
            {
                tscbSelectDB.Items.Add(dbName);
            }
            tscbSelectDB.Enabled = true;
            // Example: with p_DBs = {"master","shop"}, "shop" is selected. A name absent from the
            // list, or null, selects "master" at index 0. An empty list leaves the picker enabled
            // with nothing selected.
            if (p_SelectedName != null && p_DBs.Contains(p_SelectedName))
            {
                tscbSelectDB.SelectedItem = p_SelectedName;
            }
            else if (p_DBs.Count > 0)
            {
                tscbSelectDB.SelectedIndex = 0;
            }
        }
        #endregion

        /// <summary>
        /// Applies the colour settings to every open query editor and recolours its text.
        /// </summary>
        public void UpdateTextColor()
        {
            // The pages are cast with 'as', so tabs other than query editors come back null and
            // are skipped.
            foreach (TabPage tabPage in sqlTabControl.TabPages)
            {
                SQLTabPageQueryEditor queryEditor = tabPage as SQLTabPageQueryEditor;
                if (queryEditor != null)
                {
                    SQLSyntaxTextBox textBox = queryEditor.syntaxRichTextBox;
                    textBox.ColorizeNumbers = ColorizeNumbers;
                    textBox.ColorizeKeywords = ColorizeKeywords;
                    textBox.ColorizeKeywordsOther = ColorizeKeywordsOther;
                    textBox.ColorizeDatatypes = ColorizeDatatypes;
                    textBox.ColorizeComments = ColorizeComments;
                    textBox.ColorizeStrings = ColorizeStrings;
                    textBox.NumbersColor = NumbersColor;
                    textBox.KeywordsColor = KeywordsColor;
                    textBox.KeywordsOtherColor = KeywordsOtherColor;
                    textBox.DatatypesColor = DatatypesColor;
                    textBox.CommentsColor = CommentsColor;
                    textBox.StringColor = StringsColor;
                    // The flags and colours are copied before this call so that the recolouring
                    // uses the new values.
                    textBox.UpdateTextColor();
                }
            }
        }

        /// <summary>
        /// Brings the window to the front; done through Windows Forms, as there is no user32 here.
        /// </summary>
        static bool SetForegroundWindow(IntPtr p_Handle)
        {
            // Control.FromHandle returns null for a handle that belongs to no control in this
            // process; in that case the method reports false and does nothing.
            Control window = Control.FromHandle(p_Handle);
            if (window == null)
            {
                return false;
            }
            window.BringToFront();
            return true;
        }

        #region Events of ToolStrip buttons
        void tsbStop_Click(object sender, EventArgs e)
        {
            SQLTabPageParent tabPage = sqlTabControl.SelectedTab as SQLTabPageParent;
            // Only query editors have a background worker to stop, so other page types fall
            // through with no effect.
            if (tabPage.PageType == PageType.QueryEditor)
            {
                BackgroundWorker worker = sqlTabControl.SelectedSQLTabPageBackgrounWorker;
                // BackgroundWorker.CancelAsync throws InvalidOperationException when cancellation
                // is not supported, hence the check.
                if (worker.WorkerSupportsCancellation == true)
                {
                    // Cancel the asynchronous operation.
                    worker.CancelAsync();
                    // CancelAsync only sets CancellationPending for the worker to notice; the
                    // button is disabled so the request is not sent twice.
                    tsbStop.Enabled = false;
                }
            }
        }
        
        void tscbSelectDB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies the picked name onto the working connection; this needs both a selected item
            // and a valid selectedConnection.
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
            
            // Three conditions must hold before a query runs: the tab is a query editor, a
            // connection is working, and the editor holds text. Empty text does nothing, and the
            // warning is shown only when no connection exists.
            if (tabPage.PageType == PageType.QueryEditor)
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
            // The dialog is built once and reused, so whatever it holds carries over between
            // openings.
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
            // The node is recorded first so that SelectedNode already refers to the node being
            // expanded when the list refresh runs.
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
                // Only SQLTreeNode instances lead to a refresh; other node types are ignored.
                SQLTreeNode node = selectedNode as SQLTreeNode;
                if (node != null)
                {
                    RefreshTreeViewConnectionList(false);
                }
            }
        }

        void renameDBToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Field 0 of the node name is the connection slot; the database case passes
            // TreeNodeType.Database so the dialog knows what it renames.
            string[] sqlConnectionInfoArray = selectedNode.Name.Split(';');
            
            if(fRename == null)
            {
                fRename = new FrmRename();
            }
            // SetValues is called on every opening because the reused dialog must get the current
            // node and connection each time.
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
            
            // The rename entry is shown only for MSSQL connections and hidden for other providers;
            // the menu itself always opens.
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

            // Query editors offer saving, while other pages (table editors) offer Refresh, which
            // reloads the table through refreshToolStripMenuItemRefresh_Click.
            if (tabPage.PageType == PageType.QueryEditor)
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
            // Table node names carry slot, database and table in fields 0, 2 and 3. For example
            // "0;…;shop;Orders" targets table Orders in database shop on slot 0.
            string[] sqlConnectionInfoArray = selectedNode.Name.Split(';');
            DialogResult choice = MessageBox.Show(this,
                                                  "Are you sure to delete table '" + sqlConnectionInfoArray[3] + "' ?",
                                                  "Delete",
                                                  MessageBoxButtons.YesNo, 
                                                  MessageBoxIcon.Question, 
                                                  MessageBoxDefaultButton.Button2);
            
            // The dialog defaults to No (Button2), so pressing Enter does not delete anything.
            if (choice == DialogResult.Yes)
            {
                string strSQLCommand = "";
                switch (sqlConnections[Convert.ToInt32(sqlConnectionInfoArray[0])].Provider)
                {
                    case SQLProvider.MSSQL:
                        // A ']' inside the name is doubled so it stays within the bracketed
                        // identifier. For example, Order]s becomes DROP TABLE [Order]]s]; MySQL
                        // doubles backticks the same way.
                        strSQLCommand = @"DROP TABLE [" + sqlConnectionInfoArray[3].Replace("]", "]]") + "]";
                        break;
                    case SQLProvider.MySQL:
                        strSQLCommand = @"DROP TABLE `" + sqlConnectionInfoArray[3].Replace("`", "``") + "`";
                        break;
                }
                
                // Field 2, the database, is passed so the DROP runs in that database. When the
                // provider matches neither case, the command string is left empty.
                sqlConnections[Convert.ToInt32(sqlConnectionInfoArray[0])].AffectRecordInTable(sqlConnectionInfoArray[2], strSQLCommand, false);
                // The node leaves the tree once the call returns, so the tree is not re-queried.
                selectedNode.Remove();
            }
        }

        void deleteDBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Database node names hold the database in field 2, one position earlier than table
            // names hold the table.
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
                
                // An empty database argument is passed here, unlike the table case; the database
                // node is left in the tree until the next refresh.
                sqlConnections[Convert.ToInt32(sqlConnectionInfoArray[0])].AffectRecordInTable("", strSQLCommand, false);
            }
        }
        #endregion

        #region Main TabControl event
        void windowNextPaneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // No wrap-around: with three tabs and index 2, 3 < 3 fails and the selection stays on
            // the last tab.
            if (sqlTabControl.SelectedIndex + 1 < sqlTabControl.TabPages.Count)
            {
                sqlTabControl.SelectedTab = sqlTabControl.TabPages[sqlTabControl.SelectedIndex + 1];
            }
        }
        
        void windowPreviousPaneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Likewise, at index 0 the selection stays on the first tab.
            if (sqlTabControl.SelectedIndex > 0)
            {
                sqlTabControl.SelectedTab = sqlTabControl.TabPages[sqlTabControl.SelectedIndex - 1];
            }
        }

        void refreshToolStripMenuItemRefresh_Click(object sender, EventArgs e)
        {
            // The menu entry is visible only on non-query pages (see cmsEditorTabPage_Opening),
            // and this cast expects a table editor. A fresh TableContentProcess is built from the
            // page's node, node type and tab control, then executed.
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
                // A focused table grid takes priority, and the flag stops the tree from being
                // refreshed too by the same key press or menu click.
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
            // Each character key typed in the tree copies its current selection into selectedNode,
            // which the menu handlers read.
            this.selectedNode = tv.SelectedNode;
        }
        
        #region Export to XLS & CSV
        void toCSVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both export dialogs are created once with this form and reused, so their fields keep
            // their values between openings.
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
            // Runs on the first layout pass only, bringing the main window forward and activating
            // it.
            SetForegroundWindow(this.Handle);
            this.Activate();
            // Unsubscribing here stops every later layout, such as a resize, from pulling the
            // window to the front again.
            this.Layout -= new System.Windows.Forms.LayoutEventHandler(this.FrmMain_Layout);
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components and is disposed only on an explicit
            // Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

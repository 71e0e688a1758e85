namespace SQLCommander
{
    partial class FrmMain
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.imageListTreeView = new System.Windows.Forms.ImageList(this.components);
            this.imageListTabControls = new System.Windows.Forms.ImageList(this.components);
            this.cmsServer = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.setAsWorkingServerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectToServerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disconnctFromServerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.newQueryToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.propertiesToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.connectToSQLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.disconnectFromSQLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.newQueryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDatabases = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.newDatabaseToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
            this.attachDatabaseToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.databaseToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.filesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filegroupsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshDatabasesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restorDatabasesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.attachDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsDatabase = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.newDatabaseToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.newTableToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripSeparator();
            this.newQueryToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.scriptDatbaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cREATEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aLTERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dROPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripSeparator();
            this.jobsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.detachToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripSeparator();
            this.shrinkToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.databaseToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.filesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripSeparator();
            this.backUPToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripSeparator();
            this.renameDBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteDBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshTablesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.propertiesToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.newDatabaseToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.newQueryToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.generateScriptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alterToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dropToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.jobsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.detachToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.shrinkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.databaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.renameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.propertiesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.cmsLogins = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.newUserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripSeparator();
            this.filterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeFilterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filterSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshLoginsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsLogin = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.newUserToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripSeparator();
            this.scriptLoginToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cREATEToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.dROPToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem22 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem23 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshToolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.propertiesToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsEditorTabPage = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.saveThisQueryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAllQueriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAllButThisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem24 = new System.Windows.Forms.ToolStripSeparator();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRefreshSepar = new System.Windows.Forms.ToolStripSeparator();
            this.refreshToolStripMenuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTable = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.newTableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openTableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modifyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scriptTableAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cREATEToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.aLTERToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.dROPToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem27 = new System.Windows.Forms.ToolStripSeparator();
            this.sELECTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iNSERTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uPDATEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dELETEToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem26 = new System.Windows.Forms.ToolStripSeparator();
            this.viewDependenciesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem28 = new System.Windows.Forms.ToolStripSeparator();
            this.renameToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteTableToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem29 = new System.Windows.Forms.ToolStripSeparator();
            this.propertiesToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem30 = new System.Windows.Forms.ToolStripSeparator();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toCSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toXLSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BottomToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.TopToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.menuStripMain = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileConnectToDBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileDisconnectFromDBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.fileNewQueryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileOpenQueryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.fileCloseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.fileSaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileSaveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileSaveAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.filePrintSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filePrintToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.fileRecentFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.fileExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editUndoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editRedoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.editCutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editCopyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editPasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editDeleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.editSelectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.editFindToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editReplaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewPanelsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewPanelsLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewPanelsRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.viewToolbarsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolbarsDBEditorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolbarsStandardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolbarsTextToolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.viewRefreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsCustomizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolsTextGadgetsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsTextGadgetsIncreaseLineIndentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsTextGadgetsDecreaseLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsTextGadgetsCommentSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsTextGadgetsUncommentSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsTextGadgetsUpperSelectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsTextGadgetsLowercaseSelectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem25 = new System.Windows.Forms.ToolStripSeparator();
            this.toolsRunQueryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowNextPaneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowPreviousPaneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.windowCloseAllDocumentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.windowWindowsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpIndexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpAboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RightToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.LeftToolStripPanel = new System.Windows.Forms.ToolStripPanel();
            this.ContentPanel = new System.Windows.Forms.ToolStripContentPanel();
            this.splitContainerLeft = new System.Windows.Forms.SplitContainer();
            this.toolStripTreeviewUpperPanel = new System.Windows.Forms.ToolStrip();
            this.tsbSQLConnect = new System.Windows.Forms.ToolStripButton();
            this.tsbSQLDisconnect = new System.Windows.Forms.ToolStripButton();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.treeViewLeft = new System.Windows.Forms.TreeView();
            this.splitContainerRight = new System.Windows.Forms.SplitContainer();
            this.tabControlRight = new System.Windows.Forms.TabControl();
            this.tabPageProperties = new System.Windows.Forms.TabPage();
            this.propertyGridLeftPanel = new System.Windows.Forms.PropertyGrid();
            this.tabPageTemplates = new System.Windows.Forms.TabPage();
            this.treeViewTemplates = new System.Windows.Forms.TreeView();
            this.toolStripPanelBottom = new System.Windows.Forms.ToolStripPanel();
            this.toolStripPanelTop = new System.Windows.Forms.ToolStripPanel();
            this.toolStripDBEditor = new System.Windows.Forms.ToolStrip();
            this.tscbSelectDB = new System.Windows.Forms.ToolStripComboBox();
            this.tsbGO = new System.Windows.Forms.ToolStripButton();
            this.tsbStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripStandard = new System.Windows.Forms.ToolStrip();
            this.tsbNewQuery = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbOpenQuery = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSaveQuery = new System.Windows.Forms.ToolStripButton();
            this.tsbSaveAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbLeftPanel = new System.Windows.Forms.ToolStripButton();
            this.tsbProperties = new System.Windows.Forms.ToolStripButton();
            this.toolStripTextEditor = new System.Windows.Forms.ToolStrip();
            this.tsbIncreaseIndent = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbCommentSelectedLines = new System.Windows.Forms.ToolStripButton();
            this.tsbUncommentSelectedFiles = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbUpperCase = new System.Windows.Forms.ToolStripButton();
            this.tsbLowerCase = new System.Windows.Forms.ToolStripButton();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStripMain = new System.Windows.Forms.StatusStrip();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.cmsServer.SuspendLayout();
            this.cmsDatabases.SuspendLayout();
            this.cmsDatabase.SuspendLayout();
            this.cmsLogins.SuspendLayout();
            this.cmsLogin.SuspendLayout();
            this.cmsEditorTabPage.SuspendLayout();
            this.cmsTable.SuspendLayout();
            this.menuStripMain.SuspendLayout();
            this.splitContainerLeft.Panel1.SuspendLayout();
            this.splitContainerLeft.Panel2.SuspendLayout();
            this.splitContainerLeft.SuspendLayout();
            this.toolStripTreeviewUpperPanel.SuspendLayout();
            this.splitContainerRight.Panel2.SuspendLayout();
            this.splitContainerRight.SuspendLayout();
            this.tabControlRight.SuspendLayout();
            this.tabPageProperties.SuspendLayout();
            this.tabPageTemplates.SuspendLayout();
            this.toolStripDBEditor.SuspendLayout();
            this.toolStripStandard.SuspendLayout();
            this.toolStripTextEditor.SuspendLayout();
            this.statusStripMain.SuspendLayout();
            this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageListTreeView
            // 
            this.imageListTreeView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTreeView.ImageStream")));
            this.imageListTreeView.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTreeView.Images.SetKeyName(0, "ConnectionActive.ico");
            this.imageListTreeView.Images.SetKeyName(1, "ConnectionNotActive.ico");
            this.imageListTreeView.Images.SetKeyName(2, "dbs.ico");
            this.imageListTreeView.Images.SetKeyName(3, "db.ico");
            this.imageListTreeView.Images.SetKeyName(4, "Logins.png");
            this.imageListTreeView.Images.SetKeyName(5, "Login.png");
            this.imageListTreeView.Images.SetKeyName(6, "TableHS.png");
            this.imageListTreeView.Images.SetKeyName(7, "TableHS_SYST.png");
            this.imageListTreeView.Images.SetKeyName(8, "PrimaryKeyHS.png");
            this.imageListTreeView.Images.SetKeyName(9, "ForeignKeyHS.png");
            this.imageListTreeView.Images.SetKeyName(10, "ColumnHS.png");
            // 
            // imageListTabControls
            // 
            this.imageListTabControls.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTabControls.ImageStream")));
            this.imageListTabControls.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTabControls.Images.SetKeyName(0, "PropertiesHS.png");
            this.imageListTabControls.Images.SetKeyName(1, "Template_browser.png");
            this.imageListTabControls.Images.SetKeyName(2, "LegendHS.png");
            this.imageListTabControls.Images.SetKeyName(3, "EditCodeHS.png");
            // 
            // cmsServer
            // 
            this.cmsServer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setAsWorkingServerToolStripMenuItem,
            this.connectToServerToolStripMenuItem,
            this.disconnctFromServerToolStripMenuItem,
            this.toolStripMenuItem10,
            this.newQueryToolStripMenuItem2,
            this.toolStripMenuItem11,
            this.propertiesToolStripMenuItem2});
            this.cmsServer.Name = "cmsServer";
            this.cmsServer.Size = new System.Drawing.Size(192, 126);
            // 
            // setAsWorkingServerToolStripMenuItem
            // 
            this.setAsWorkingServerToolStripMenuItem.Name = "setAsWorkingServerToolStripMenuItem";
            this.setAsWorkingServerToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.setAsWorkingServerToolStripMenuItem.Text = "Set as Working Server";
            this.setAsWorkingServerToolStripMenuItem.Click += new System.EventHandler(this.setAsWorkingServerToolStripMenuItem_Click);
            // 
            // connectToServerToolStripMenuItem
            // 
            this.connectToServerToolStripMenuItem.Name = "connectToServerToolStripMenuItem";
            this.connectToServerToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.connectToServerToolStripMenuItem.Text = "Connect to Server";
            this.connectToServerToolStripMenuItem.Click += new System.EventHandler(this.fileConnectToDBToolStripMenuItem_Click);
            // 
            // disconnctFromServerToolStripMenuItem
            // 
            this.disconnctFromServerToolStripMenuItem.Name = "disconnctFromServerToolStripMenuItem";
            this.disconnctFromServerToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.disconnctFromServerToolStripMenuItem.Text = "Disconnct from Server";
            this.disconnctFromServerToolStripMenuItem.Click += new System.EventHandler(this.fileDisconnectFromDBToolStripMenuItem_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(188, 6);
            // 
            // newQueryToolStripMenuItem2
            // 
            this.newQueryToolStripMenuItem2.Name = "newQueryToolStripMenuItem2";
            this.newQueryToolStripMenuItem2.Size = new System.Drawing.Size(191, 22);
            this.newQueryToolStripMenuItem2.Text = "New Query";
            this.newQueryToolStripMenuItem2.Click += new System.EventHandler(this.tsbNewQuery_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(188, 6);
            // 
            // propertiesToolStripMenuItem2
            // 
            this.propertiesToolStripMenuItem2.Enabled = false;
            this.propertiesToolStripMenuItem2.Name = "propertiesToolStripMenuItem2";
            this.propertiesToolStripMenuItem2.Size = new System.Drawing.Size(191, 22);
            this.propertiesToolStripMenuItem2.Text = "Properties";
            // 
            // connectToSQLToolStripMenuItem
            // 
            this.connectToSQLToolStripMenuItem.Name = "connectToSQLToolStripMenuItem";
            this.connectToSQLToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.connectToSQLToolStripMenuItem.Text = "Connect to SQL";
            // 
            // disconnectFromSQLToolStripMenuItem
            // 
            this.disconnectFromSQLToolStripMenuItem.Name = "disconnectFromSQLToolStripMenuItem";
            this.disconnectFromSQLToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.disconnectFromSQLToolStripMenuItem.Text = "Disconnect from SQL";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(188, 6);
            // 
            // newQueryToolStripMenuItem
            // 
            this.newQueryToolStripMenuItem.Name = "newQueryToolStripMenuItem";
            this.newQueryToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.newQueryToolStripMenuItem.Text = "New Query";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(188, 6);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.refreshToolStripMenuItem.Text = "Refresh";
            // 
            // propertiesToolStripMenuItem
            // 
            this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
            this.propertiesToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.propertiesToolStripMenuItem.Text = "Properties";
            // 
            // cmsDatabases
            // 
            this.cmsDatabases.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newDatabaseToolStripMenuItem2,
            this.toolStripMenuItem12,
            this.attachDatabaseToolStripMenuItem1,
            this.restoreDatabaseToolStripMenuItem,
            this.toolStripMenuItem13,
            this.refreshDatabasesToolStripMenuItem});
            this.cmsDatabases.Name = "cmsDatabases";
            this.cmsDatabases.Size = new System.Drawing.Size(161, 104);
            // 
            // newDatabaseToolStripMenuItem2
            // 
            this.newDatabaseToolStripMenuItem2.Enabled = false;
            this.newDatabaseToolStripMenuItem2.Name = "newDatabaseToolStripMenuItem2";
            this.newDatabaseToolStripMenuItem2.Size = new System.Drawing.Size(160, 22);
            this.newDatabaseToolStripMenuItem2.Text = "New Database";
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(157, 6);
            // 
            // attachDatabaseToolStripMenuItem1
            // 
            this.attachDatabaseToolStripMenuItem1.Enabled = false;
            this.attachDatabaseToolStripMenuItem1.Name = "attachDatabaseToolStripMenuItem1";
            this.attachDatabaseToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
            this.attachDatabaseToolStripMenuItem1.Text = "Attach Database";
            // 
            // restoreDatabaseToolStripMenuItem
            // 
            this.restoreDatabaseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.databaseToolStripMenuItem1,
            this.filesToolStripMenuItem,
            this.filegroupsToolStripMenuItem});
            this.restoreDatabaseToolStripMenuItem.Enabled = false;
            this.restoreDatabaseToolStripMenuItem.Name = "restoreDatabaseToolStripMenuItem";
            this.restoreDatabaseToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.restoreDatabaseToolStripMenuItem.Text = "Restore";
            // 
            // databaseToolStripMenuItem1
            // 
            this.databaseToolStripMenuItem1.Name = "databaseToolStripMenuItem1";
            this.databaseToolStripMenuItem1.Size = new System.Drawing.Size(129, 22);
            this.databaseToolStripMenuItem1.Text = "Database";
            // 
            // filesToolStripMenuItem
            // 
            this.filesToolStripMenuItem.Name = "filesToolStripMenuItem";
            this.filesToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.filesToolStripMenuItem.Text = "Files";
            // 
            // filegroupsToolStripMenuItem
            // 
            this.filegroupsToolStripMenuItem.Name = "filegroupsToolStripMenuItem";
            this.filegroupsToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.filegroupsToolStripMenuItem.Text = "Filegroups";
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(157, 6);
            // 
            // refreshDatabasesToolStripMenuItem
            // 
            this.refreshDatabasesToolStripMenuItem.Name = "refreshDatabasesToolStripMenuItem";
            this.refreshDatabasesToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.refreshDatabasesToolStripMenuItem.Text = "Refresh";
            this.refreshDatabasesToolStripMenuItem.Click += new System.EventHandler(this.refreshDatabasesToolStripMenuItem_Click);
            // 
            // restorDatabasesToolStripMenuItem
            // 
            this.restorDatabasesToolStripMenuItem.Name = "restorDatabasesToolStripMenuItem";
            this.restorDatabasesToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.restorDatabasesToolStripMenuItem.Text = "Restore databases";
            // 
            // newDatabaseToolStripMenuItem
            // 
            this.newDatabaseToolStripMenuItem.Name = "newDatabaseToolStripMenuItem";
            this.newDatabaseToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.newDatabaseToolStripMenuItem.Text = "New Database";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(177, 6);
            // 
            // attachDatabaseToolStripMenuItem
            // 
            this.attachDatabaseToolStripMenuItem.Name = "attachDatabaseToolStripMenuItem";
            this.attachDatabaseToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.attachDatabaseToolStripMenuItem.Text = "Attach database";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(177, 6);
            // 
            // refreshToolStripMenuItem1
            // 
            this.refreshToolStripMenuItem1.Name = "refreshToolStripMenuItem1";
            this.refreshToolStripMenuItem1.Size = new System.Drawing.Size(180, 22);
            this.refreshToolStripMenuItem1.Text = "Refresh";
            // 
            // cmsDatabase
            // 
            this.cmsDatabase.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newDatabaseToolStripMenuItem3,
            this.newTableToolStripMenuItem1,
            this.toolStripMenuItem14,
            this.newQueryToolStripMenuItem3,
            this.scriptDatbaseToolStripMenuItem,
            this.toolStripMenuItem15,
            this.jobsToolStripMenuItem1,
            this.toolStripMenuItem18,
            this.renameDBToolStripMenuItem,
            this.deleteDBToolStripMenuItem,
            this.toolStripMenuItem19,
            this.refreshTablesToolStripMenuItem,
            this.propertiesToolStripMenuItem3});
            this.cmsDatabase.Name = "cmsDatabase";
            this.cmsDatabase.Size = new System.Drawing.Size(156, 226);
            this.cmsDatabase.Opening += new System.ComponentModel.CancelEventHandler(this.cmsDatabase_Opening);
            // 
            // newDatabaseToolStripMenuItem3
            // 
            this.newDatabaseToolStripMenuItem3.Enabled = false;
            this.newDatabaseToolStripMenuItem3.Name = "newDatabaseToolStripMenuItem3";
            this.newDatabaseToolStripMenuItem3.Size = new System.Drawing.Size(155, 22);
            this.newDatabaseToolStripMenuItem3.Text = "New Database";
            // 
            // newTableToolStripMenuItem1
            // 
            this.newTableToolStripMenuItem1.Enabled = false;
            this.newTableToolStripMenuItem1.Name = "newTableToolStripMenuItem1";
            this.newTableToolStripMenuItem1.Size = new System.Drawing.Size(155, 22);
            this.newTableToolStripMenuItem1.Text = "New Table";
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(152, 6);
            // 
            // newQueryToolStripMenuItem3
            // 
            this.newQueryToolStripMenuItem3.Name = "newQueryToolStripMenuItem3";
            this.newQueryToolStripMenuItem3.Size = new System.Drawing.Size(155, 22);
            this.newQueryToolStripMenuItem3.Text = "New Query";
            this.newQueryToolStripMenuItem3.Click += new System.EventHandler(this.tsbNewQuery_Click);
            // 
            // scriptDatbaseToolStripMenuItem
            // 
            this.scriptDatbaseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cREATEToolStripMenuItem,
            this.aLTERToolStripMenuItem,
            this.dROPToolStripMenuItem});
            this.scriptDatbaseToolStripMenuItem.Enabled = false;
            this.scriptDatbaseToolStripMenuItem.Name = "scriptDatbaseToolStripMenuItem";
            this.scriptDatbaseToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.scriptDatbaseToolStripMenuItem.Text = "Script Database";
            // 
            // cREATEToolStripMenuItem
            // 
            this.cREATEToolStripMenuItem.Name = "cREATEToolStripMenuItem";
            this.cREATEToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.cREATEToolStripMenuItem.Text = "CREATE";
            // 
            // aLTERToolStripMenuItem
            // 
            this.aLTERToolStripMenuItem.Name = "aLTERToolStripMenuItem";
            this.aLTERToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.aLTERToolStripMenuItem.Text = "ALTER";
            // 
            // dROPToolStripMenuItem
            // 
            this.dROPToolStripMenuItem.Name = "dROPToolStripMenuItem";
            this.dROPToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.dROPToolStripMenuItem.Text = "DROP";
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(152, 6);
            // 
            // jobsToolStripMenuItem1
            // 
            this.jobsToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.detachToolStripMenuItem1,
            this.toolStripMenuItem16,
            this.shrinkToolStripMenuItem1,
            this.toolStripMenuItem17,
            this.backUPToolStripMenuItem1,
            this.restoreToolStripMenuItem1});
            this.jobsToolStripMenuItem1.Enabled = false;
            this.jobsToolStripMenuItem1.Name = "jobsToolStripMenuItem1";
            this.jobsToolStripMenuItem1.Size = new System.Drawing.Size(155, 22);
            this.jobsToolStripMenuItem1.Text = "Jobs";
            // 
            // detachToolStripMenuItem1
            // 
            this.detachToolStripMenuItem1.Name = "detachToolStripMenuItem1";
            this.detachToolStripMenuItem1.Size = new System.Drawing.Size(114, 22);
            this.detachToolStripMenuItem1.Text = "Detach";
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(111, 6);
            // 
            // shrinkToolStripMenuItem1
            // 
            this.shrinkToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.databaseToolStripMenuItem2,
            this.filesToolStripMenuItem1});
            this.shrinkToolStripMenuItem1.Name = "shrinkToolStripMenuItem1";
            this.shrinkToolStripMenuItem1.Size = new System.Drawing.Size(114, 22);
            this.shrinkToolStripMenuItem1.Text = "Shrink";
            // 
            // databaseToolStripMenuItem2
            // 
            this.databaseToolStripMenuItem2.Name = "databaseToolStripMenuItem2";
            this.databaseToolStripMenuItem2.Size = new System.Drawing.Size(122, 22);
            this.databaseToolStripMenuItem2.Text = "Database";
            // 
            // filesToolStripMenuItem1
            // 
            this.filesToolStripMenuItem1.Name = "filesToolStripMenuItem1";
            this.filesToolStripMenuItem1.Size = new System.Drawing.Size(122, 22);
            this.filesToolStripMenuItem1.Text = "Files";
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(111, 6);
            // 
            // backUPToolStripMenuItem1
            // 
            this.backUPToolStripMenuItem1.Name = "backUPToolStripMenuItem1";
            this.backUPToolStripMenuItem1.Size = new System.Drawing.Size(114, 22);
            this.backUPToolStripMenuItem1.Text = "BackUp";
            // 
            // restoreToolStripMenuItem1
            // 
            this.restoreToolStripMenuItem1.Name = "restoreToolStripMenuItem1";
            this.restoreToolStripMenuItem1.Size = new System.Drawing.Size(114, 22);
            this.restoreToolStripMenuItem1.Text = "Restore";
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new System.Drawing.Size(152, 6);
            // 
            // renameDBToolStripMenuItem
            // 
            this.renameDBToolStripMenuItem.Name = "renameDBToolStripMenuItem";
            this.renameDBToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.renameDBToolStripMenuItem.Text = "Rename";
            this.renameDBToolStripMenuItem.Click += new System.EventHandler(this.renameDBToolStripMenuItem_Click);
            // 
            // deleteDBToolStripMenuItem
            // 
            this.deleteDBToolStripMenuItem.Name = "deleteDBToolStripMenuItem";
            this.deleteDBToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.deleteDBToolStripMenuItem.Text = "Delete";
            this.deleteDBToolStripMenuItem.Click += new System.EventHandler(this.deleteDBToolStripMenuItem_Click);
            // 
            // toolStripMenuItem19
            // 
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Size = new System.Drawing.Size(152, 6);
            // 
            // refreshTablesToolStripMenuItem
            // 
            this.refreshTablesToolStripMenuItem.Name = "refreshTablesToolStripMenuItem";
            this.refreshTablesToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.refreshTablesToolStripMenuItem.Text = "Refresh";
            this.refreshTablesToolStripMenuItem.Click += new System.EventHandler(this.refreshTablesToolStripMenuItem_Click);
            // 
            // propertiesToolStripMenuItem3
            // 
            this.propertiesToolStripMenuItem3.Enabled = false;
            this.propertiesToolStripMenuItem3.Name = "propertiesToolStripMenuItem3";
            this.propertiesToolStripMenuItem3.Size = new System.Drawing.Size(155, 22);
            this.propertiesToolStripMenuItem3.Text = "Properties";
            // 
            // newDatabaseToolStripMenuItem1
            // 
            this.newDatabaseToolStripMenuItem1.Name = "newDatabaseToolStripMenuItem1";
            this.newDatabaseToolStripMenuItem1.Size = new System.Drawing.Size(159, 22);
            this.newDatabaseToolStripMenuItem1.Text = "New Database";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(156, 6);
            // 
            // newQueryToolStripMenuItem1
            // 
            this.newQueryToolStripMenuItem1.Name = "newQueryToolStripMenuItem1";
            this.newQueryToolStripMenuItem1.Size = new System.Drawing.Size(159, 22);
            this.newQueryToolStripMenuItem1.Text = "New Query";
            // 
            // generateScriptToolStripMenuItem
            // 
            this.generateScriptToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.createToToolStripMenuItem,
            this.alterToToolStripMenuItem,
            this.dropToToolStripMenuItem});
            this.generateScriptToolStripMenuItem.Name = "generateScriptToolStripMenuItem";
            this.generateScriptToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.generateScriptToolStripMenuItem.Text = "Generate Script";
            // 
            // createToToolStripMenuItem
            // 
            this.createToToolStripMenuItem.Name = "createToToolStripMenuItem";
            this.createToToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.createToToolStripMenuItem.Text = "CREATE";
            // 
            // alterToToolStripMenuItem
            // 
            this.alterToToolStripMenuItem.Name = "alterToToolStripMenuItem";
            this.alterToToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.alterToToolStripMenuItem.Text = "ALTER";
            // 
            // dropToToolStripMenuItem
            // 
            this.dropToToolStripMenuItem.Name = "dropToToolStripMenuItem";
            this.dropToToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.dropToToolStripMenuItem.Text = "DROP";
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(156, 6);
            // 
            // jobsToolStripMenuItem
            // 
            this.jobsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.detachToolStripMenuItem,
            this.backupToolStripMenuItem,
            this.restoreToolStripMenuItem,
            this.toolStripMenuItem8,
            this.shrinkToolStripMenuItem});
            this.jobsToolStripMenuItem.Name = "jobsToolStripMenuItem";
            this.jobsToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.jobsToolStripMenuItem.Text = "Jobs";
            // 
            // detachToolStripMenuItem
            // 
            this.detachToolStripMenuItem.Name = "detachToolStripMenuItem";
            this.detachToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.detachToolStripMenuItem.Text = "Detach";
            // 
            // backupToolStripMenuItem
            // 
            this.backupToolStripMenuItem.Name = "backupToolStripMenuItem";
            this.backupToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.backupToolStripMenuItem.Text = "Back Up";
            // 
            // restoreToolStripMenuItem
            // 
            this.restoreToolStripMenuItem.Name = "restoreToolStripMenuItem";
            this.restoreToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.restoreToolStripMenuItem.Text = "Restore";
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(114, 6);
            // 
            // shrinkToolStripMenuItem
            // 
            this.shrinkToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.databaseToolStripMenuItem,
            this.fileToolStripMenuItem1});
            this.shrinkToolStripMenuItem.Name = "shrinkToolStripMenuItem";
            this.shrinkToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.shrinkToolStripMenuItem.Text = "Shrink";
            // 
            // databaseToolStripMenuItem
            // 
            this.databaseToolStripMenuItem.Name = "databaseToolStripMenuItem";
            this.databaseToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.databaseToolStripMenuItem.Text = "Database";
            // 
            // fileToolStripMenuItem1
            // 
            this.fileToolStripMenuItem1.Name = "fileToolStripMenuItem1";
            this.fileToolStripMenuItem1.Size = new System.Drawing.Size(122, 22);
            this.fileToolStripMenuItem1.Text = "Files";
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(156, 6);
            // 
            // renameToolStripMenuItem
            // 
            this.renameToolStripMenuItem.Name = "renameToolStripMenuItem";
            this.renameToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.renameToolStripMenuItem.Text = "Rename";
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(156, 6);
            // 
            // refreshToolStripMenuItem2
            // 
            this.refreshToolStripMenuItem2.Name = "refreshToolStripMenuItem2";
            this.refreshToolStripMenuItem2.Size = new System.Drawing.Size(159, 22);
            this.refreshToolStripMenuItem2.Text = "Refresh";
            // 
            // propertiesToolStripMenuItem1
            // 
            this.propertiesToolStripMenuItem1.Name = "propertiesToolStripMenuItem1";
            this.propertiesToolStripMenuItem1.Size = new System.Drawing.Size(159, 22);
            this.propertiesToolStripMenuItem1.Text = "Properties";
            // 
            // menuItem2
            // 
            this.menuItem2.Index = -1;
            this.menuItem2.Text = "";
            // 
            // menuItem1
            // 
            this.menuItem1.Index = -1;
            this.menuItem1.Text = "fjsdflkhj";
            // 
            // cmsLogins
            // 
            this.cmsLogins.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newUserToolStripMenuItem,
            this.toolStripMenuItem20,
            this.filterToolStripMenuItem,
            this.refreshLoginsToolStripMenuItem});
            this.cmsLogins.Name = "cmsLogins";
            this.cmsLogins.Size = new System.Drawing.Size(132, 76);
            // 
            // newUserToolStripMenuItem
            // 
            this.newUserToolStripMenuItem.Enabled = false;
            this.newUserToolStripMenuItem.Name = "newUserToolStripMenuItem";
            this.newUserToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.newUserToolStripMenuItem.Text = "New Login";
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Size = new System.Drawing.Size(128, 6);
            // 
            // filterToolStripMenuItem
            // 
            this.filterToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeFilterToolStripMenuItem,
            this.filterSettingsToolStripMenuItem});
            this.filterToolStripMenuItem.Enabled = false;
            this.filterToolStripMenuItem.Name = "filterToolStripMenuItem";
            this.filterToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.filterToolStripMenuItem.Text = "Filter";
            // 
            // removeFilterToolStripMenuItem
            // 
            this.removeFilterToolStripMenuItem.Name = "removeFilterToolStripMenuItem";
            this.removeFilterToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.removeFilterToolStripMenuItem.Text = "Remove Filter";
            // 
            // filterSettingsToolStripMenuItem
            // 
            this.filterSettingsToolStripMenuItem.Name = "filterSettingsToolStripMenuItem";
            this.filterSettingsToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.filterSettingsToolStripMenuItem.Text = "Filter Settings";
            // 
            // refreshLoginsToolStripMenuItem
            // 
            this.refreshLoginsToolStripMenuItem.Name = "refreshLoginsToolStripMenuItem";
            this.refreshLoginsToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.refreshLoginsToolStripMenuItem.Text = "Refresh";
            this.refreshLoginsToolStripMenuItem.Click += new System.EventHandler(this.refreshLoginsToolStripMenuItem_Click);
            // 
            // cmsLogin
            // 
            this.cmsLogin.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newUserToolStripMenuItem1,
            this.toolStripMenuItem21,
            this.scriptLoginToolStripMenuItem,
            this.toolStripMenuItem22,
            this.deleteToolStripMenuItem2,
            this.toolStripMenuItem23,
            this.refreshToolStripMenuItem7,
            this.propertiesToolStripMenuItem4});
            this.cmsLogin.Name = "cmsLogin";
            this.cmsLogin.Size = new System.Drawing.Size(138, 132);
            // 
            // newUserToolStripMenuItem1
            // 
            this.newUserToolStripMenuItem1.Enabled = false;
            this.newUserToolStripMenuItem1.Name = "newUserToolStripMenuItem1";
            this.newUserToolStripMenuItem1.Size = new System.Drawing.Size(137, 22);
            this.newUserToolStripMenuItem1.Text = "New Login";
            // 
            // toolStripMenuItem21
            // 
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            this.toolStripMenuItem21.Size = new System.Drawing.Size(134, 6);
            // 
            // scriptLoginToolStripMenuItem
            // 
            this.scriptLoginToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cREATEToolStripMenuItem1,
            this.dROPToolStripMenuItem1});
            this.scriptLoginToolStripMenuItem.Enabled = false;
            this.scriptLoginToolStripMenuItem.Name = "scriptLoginToolStripMenuItem";
            this.scriptLoginToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.scriptLoginToolStripMenuItem.Text = "Script Login";
            // 
            // cREATEToolStripMenuItem1
            // 
            this.cREATEToolStripMenuItem1.Name = "cREATEToolStripMenuItem1";
            this.cREATEToolStripMenuItem1.Size = new System.Drawing.Size(116, 22);
            this.cREATEToolStripMenuItem1.Text = "CREATE";
            // 
            // dROPToolStripMenuItem1
            // 
            this.dROPToolStripMenuItem1.Name = "dROPToolStripMenuItem1";
            this.dROPToolStripMenuItem1.Size = new System.Drawing.Size(116, 22);
            this.dROPToolStripMenuItem1.Text = "DROP";
            // 
            // toolStripMenuItem22
            // 
            this.toolStripMenuItem22.Name = "toolStripMenuItem22";
            this.toolStripMenuItem22.Size = new System.Drawing.Size(134, 6);
            // 
            // deleteToolStripMenuItem2
            // 
            this.deleteToolStripMenuItem2.Enabled = false;
            this.deleteToolStripMenuItem2.Name = "deleteToolStripMenuItem2";
            this.deleteToolStripMenuItem2.Size = new System.Drawing.Size(137, 22);
            this.deleteToolStripMenuItem2.Text = "Delete";
            // 
            // toolStripMenuItem23
            // 
            this.toolStripMenuItem23.Name = "toolStripMenuItem23";
            this.toolStripMenuItem23.Size = new System.Drawing.Size(134, 6);
            // 
            // refreshToolStripMenuItem7
            // 
            this.refreshToolStripMenuItem7.Enabled = false;
            this.refreshToolStripMenuItem7.Name = "refreshToolStripMenuItem7";
            this.refreshToolStripMenuItem7.Size = new System.Drawing.Size(137, 22);
            this.refreshToolStripMenuItem7.Text = "Refresh";
            // 
            // propertiesToolStripMenuItem4
            // 
            this.propertiesToolStripMenuItem4.Enabled = false;
            this.propertiesToolStripMenuItem4.Name = "propertiesToolStripMenuItem4";
            this.propertiesToolStripMenuItem4.Size = new System.Drawing.Size(137, 22);
            this.propertiesToolStripMenuItem4.Text = "Properties";
            // 
            // cmsEditorTabPage
            // 
            this.cmsEditorTabPage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveThisQueryToolStripMenuItem,
            this.saveAllQueriesToolStripMenuItem,
            this.closeToolStripMenuItem,
            this.closeAllToolStripMenuItem,
            this.closeAllButThisToolStripMenuItem,
            this.toolStripMenuItem24,
            this.optionsToolStripMenuItem,
            this.toolStripMenuItemRefreshSepar,
            this.refreshToolStripMenuItemRefresh});
            this.cmsEditorTabPage.Name = "cmsEditorTabPage";
            this.cmsEditorTabPage.Size = new System.Drawing.Size(167, 170);
            this.cmsEditorTabPage.Opening += new System.ComponentModel.CancelEventHandler(this.cmsEditorTabPage_Opening);
            // 
            // saveThisQueryToolStripMenuItem
            // 
            this.saveThisQueryToolStripMenuItem.Image = global::SQLCommander.Properties.Resources.saveHS;
            this.saveThisQueryToolStripMenuItem.Name = "saveThisQueryToolStripMenuItem";
            this.saveThisQueryToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.saveThisQueryToolStripMenuItem.Text = "Save this Query";
            this.saveThisQueryToolStripMenuItem.Click += new System.EventHandler(this.fileSaveToolStripMenuItem_Click);
            // 
            // saveAllQueriesToolStripMenuItem
            // 
            this.saveAllQueriesToolStripMenuItem.Enabled = false;
            this.saveAllQueriesToolStripMenuItem.Image = global::SQLCommander.Properties.Resources.SaveAllHS;
            this.saveAllQueriesToolStripMenuItem.Name = "saveAllQueriesToolStripMenuItem";
            this.saveAllQueriesToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.saveAllQueriesToolStripMenuItem.Text = "Save All Queries";
            this.saveAllQueriesToolStripMenuItem.Click += new System.EventHandler(this.fileSaveAllToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.fileCloseToolStripMenuItem_Click);
            // 
            // closeAllToolStripMenuItem
            // 
            this.closeAllToolStripMenuItem.Enabled = false;
            this.closeAllToolStripMenuItem.Name = "closeAllToolStripMenuItem";
            this.closeAllToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.closeAllToolStripMenuItem.Text = "Close All";
            this.closeAllToolStripMenuItem.Click += new System.EventHandler(this.closeAllToolStripMenuItem_Click);
            // 
            // closeAllButThisToolStripMenuItem
            // 
            this.closeAllButThisToolStripMenuItem.Enabled = false;
            this.closeAllButThisToolStripMenuItem.Name = "closeAllButThisToolStripMenuItem";
            this.closeAllButThisToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.closeAllButThisToolStripMenuItem.Text = "Close All But This";
            this.closeAllButThisToolStripMenuItem.Click += new System.EventHandler(this.closeAllButThisToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem24
            // 
            this.toolStripMenuItem24.Name = "toolStripMenuItem24";
            this.toolStripMenuItem24.Size = new System.Drawing.Size(163, 6);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Image = global::SQLCommander.Properties.Resources.OptionsHS;
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.optionsToolStripMenuItem.Text = "Options";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.toolsOptionsToolStripMenuItem_Click);
            // 
            // toolStripMenuItemRefreshSepar
            // 
            this.toolStripMenuItemRefreshSepar.Name = "toolStripMenuItemRefreshSepar";
            this.toolStripMenuItemRefreshSepar.Size = new System.Drawing.Size(163, 6);
            // 
            // refreshToolStripMenuItemRefresh
            // 
            this.refreshToolStripMenuItemRefresh.Name = "refreshToolStripMenuItemRefresh";
            this.refreshToolStripMenuItemRefresh.Size = new System.Drawing.Size(166, 22);
            this.refreshToolStripMenuItemRefresh.Text = "Refresh";
            this.refreshToolStripMenuItemRefresh.Click += new System.EventHandler(this.refreshToolStripMenuItemRefresh_Click);
            // 
            // cmsTable
            // 
            this.cmsTable.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newTableToolStripMenuItem,
            this.openTableToolStripMenuItem,
            this.modifyToolStripMenuItem,
            this.scriptTableAsToolStripMenuItem,
            this.toolStripMenuItem26,
            this.viewDependenciesToolStripMenuItem,
            this.toolStripMenuItem28,
            this.renameToolStripMenuItem3,
            this.deleteTableToolStripMenuItem,
            this.toolStripMenuItem29,
            this.propertiesToolStripMenuItem5,
            this.toolStripMenuItem30,
            this.exportToolStripMenuItem});
            this.cmsTable.Name = "cmsTable";
            this.cmsTable.Size = new System.Drawing.Size(177, 226);
            // 
            // newTableToolStripMenuItem
            // 
            this.newTableToolStripMenuItem.Enabled = false;
            this.newTableToolStripMenuItem.Name = "newTableToolStripMenuItem";
            this.newTableToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.newTableToolStripMenuItem.Text = "New Table";
            // 
            // openTableToolStripMenuItem
            // 
            this.openTableToolStripMenuItem.Name = "openTableToolStripMenuItem";
            this.openTableToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.openTableToolStripMenuItem.Text = "Open Table";
            this.openTableToolStripMenuItem.Click += new System.EventHandler(this.openTableToolStripMenuItem_Click);
            // 
            // modifyToolStripMenuItem
            // 
            this.modifyToolStripMenuItem.Enabled = false;
            this.modifyToolStripMenuItem.Name = "modifyToolStripMenuItem";
            this.modifyToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.modifyToolStripMenuItem.Text = "Modify";
            // 
            // scriptTableAsToolStripMenuItem
            // 
            this.scriptTableAsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cREATEToolStripMenuItem2,
            this.aLTERToolStripMenuItem1,
            this.dROPToolStripMenuItem2,
            this.toolStripMenuItem27,
            this.sELECTToolStripMenuItem,
            this.iNSERTToolStripMenuItem,
            this.uPDATEToolStripMenuItem,
            this.dELETEToolStripMenuItem3});
            this.scriptTableAsToolStripMenuItem.Enabled = false;
            this.scriptTableAsToolStripMenuItem.Name = "scriptTableAsToolStripMenuItem";
            this.scriptTableAsToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.scriptTableAsToolStripMenuItem.Text = "Script Table as";
            // 
            // cREATEToolStripMenuItem2
            // 
            this.cREATEToolStripMenuItem2.Name = "cREATEToolStripMenuItem2";
            this.cREATEToolStripMenuItem2.Size = new System.Drawing.Size(118, 22);
            this.cREATEToolStripMenuItem2.Text = "CREATE";
            // 
            // aLTERToolStripMenuItem1
            // 
            this.aLTERToolStripMenuItem1.Name = "aLTERToolStripMenuItem1";
            this.aLTERToolStripMenuItem1.Size = new System.Drawing.Size(118, 22);
            this.aLTERToolStripMenuItem1.Text = "ALTER";
            // 
            // dROPToolStripMenuItem2
            // 
            this.dROPToolStripMenuItem2.Name = "dROPToolStripMenuItem2";
            this.dROPToolStripMenuItem2.Size = new System.Drawing.Size(118, 22);
            this.dROPToolStripMenuItem2.Text = "DROP";
            // 
            // toolStripMenuItem27
            // 
            this.toolStripMenuItem27.Name = "toolStripMenuItem27";
            this.toolStripMenuItem27.Size = new System.Drawing.Size(115, 6);
            // 
            // sELECTToolStripMenuItem
            // 
            this.sELECTToolStripMenuItem.Name = "sELECTToolStripMenuItem";
            this.sELECTToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.sELECTToolStripMenuItem.Text = "SELECT";
            // 
            // iNSERTToolStripMenuItem
            // 
            this.iNSERTToolStripMenuItem.Name = "iNSERTToolStripMenuItem";
            this.iNSERTToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.iNSERTToolStripMenuItem.Text = "INSERT";
            // 
            // uPDATEToolStripMenuItem
            // 
            this.uPDATEToolStripMenuItem.Name = "uPDATEToolStripMenuItem";
            this.uPDATEToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.uPDATEToolStripMenuItem.Text = "UPDATE";
            // 
            // dELETEToolStripMenuItem3
            // 
            this.dELETEToolStripMenuItem3.Name = "dELETEToolStripMenuItem3";
            this.dELETEToolStripMenuItem3.Size = new System.Drawing.Size(118, 22);
            this.dELETEToolStripMenuItem3.Text = "DELETE";
            // 
            // toolStripMenuItem26
            // 
            this.toolStripMenuItem26.Name = "toolStripMenuItem26";
            this.toolStripMenuItem26.Size = new System.Drawing.Size(173, 6);
            // 
            // viewDependenciesToolStripMenuItem
            // 
            this.viewDependenciesToolStripMenuItem.Enabled = false;
            this.viewDependenciesToolStripMenuItem.Name = "viewDependenciesToolStripMenuItem";
            this.viewDependenciesToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.viewDependenciesToolStripMenuItem.Text = "View Dependencies";
            // 
            // toolStripMenuItem28
            // 
            this.toolStripMenuItem28.Name = "toolStripMenuItem28";
            this.toolStripMenuItem28.Size = new System.Drawing.Size(173, 6);
            // 
            // renameToolStripMenuItem3
            // 
            this.renameToolStripMenuItem3.Name = "renameToolStripMenuItem3";
            this.renameToolStripMenuItem3.Size = new System.Drawing.Size(176, 22);
            this.renameToolStripMenuItem3.Text = "Rename";
            this.renameToolStripMenuItem3.Click += new System.EventHandler(this.renameToolStripMenuItem3_Click);
            // 
            // deleteTableToolStripMenuItem
            // 
            this.deleteTableToolStripMenuItem.Name = "deleteTableToolStripMenuItem";
            this.deleteTableToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.deleteTableToolStripMenuItem.Text = "Delete";
            this.deleteTableToolStripMenuItem.Click += new System.EventHandler(this.deleteTableToolStripMenuItem_Click);
            // 
            // toolStripMenuItem29
            // 
            this.toolStripMenuItem29.Name = "toolStripMenuItem29";
            this.toolStripMenuItem29.Size = new System.Drawing.Size(173, 6);
            // 
            // propertiesToolStripMenuItem5
            // 
            this.propertiesToolStripMenuItem5.Enabled = false;
            this.propertiesToolStripMenuItem5.Name = "propertiesToolStripMenuItem5";
            this.propertiesToolStripMenuItem5.Size = new System.Drawing.Size(176, 22);
            this.propertiesToolStripMenuItem5.Text = "Properties";
            // 
            // toolStripMenuItem30
            // 
            this.toolStripMenuItem30.Name = "toolStripMenuItem30";
            this.toolStripMenuItem30.Size = new System.Drawing.Size(173, 6);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toCSVToolStripMenuItem,
            this.toXLSToolStripMenuItem});
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            this.exportToolStripMenuItem.Text = "Export To";
            // 
            // toCSVToolStripMenuItem
            // 
            this.toCSVToolStripMenuItem.Name = "toCSVToolStripMenuItem";
            this.toCSVToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.toCSVToolStripMenuItem.Text = "CSV File";
            this.toCSVToolStripMenuItem.Click += new System.EventHandler(this.toCSVToolStripMenuItem_Click);
            // 
            // toXLSToolStripMenuItem
            // 
            this.toXLSToolStripMenuItem.Name = "toXLSToolStripMenuItem";
            this.toXLSToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.toXLSToolStripMenuItem.Text = "XLS File";
            this.toXLSToolStripMenuItem.Click += new System.EventHandler(this.toXLSToolStripMenuItem_Click);
            // 
            // BottomToolStripPanel
            // 
            this.BottomToolStripPanel.Location = new System.Drawing.Point(0, 0);
            this.BottomToolStripPanel.Name = "BottomToolStripPanel";
            this.BottomToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.BottomToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.BottomToolStripPanel.Size = new System.Drawing.Size(0, 0);
            // 
            // TopToolStripPanel
            // 
            this.TopToolStripPanel.Location = new System.Drawing.Point(0, 0);
            this.TopToolStripPanel.Name = "TopToolStripPanel";
            this.TopToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.TopToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.TopToolStripPanel.Size = new System.Drawing.Size(0, 0);
            // 
            // menuStripMain
            // 
            this.menuStripMain.BackColor = System.Drawing.SystemColors.Control;
            this.menuStripMain.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.windowToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStripMain.Location = new System.Drawing.Point(0, 0);
            this.menuStripMain.Name = "menuStripMain";
            this.menuStripMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuStripMain.Size = new System.Drawing.Size(1000, 24);
            this.menuStripMain.TabIndex = 0;
            this.menuStripMain.Text = "mainMenuStrip";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileConnectToDBToolStripMenuItem,
            this.fileDisconnectFromDBToolStripMenuItem,
            this.toolStripSeparator1,
            this.fileNewQueryToolStripMenuItem,
            this.fileOpenQueryToolStripMenuItem,
            this.toolStripSeparator2,
            this.fileCloseToolStripMenuItem,
            this.toolStripSeparator3,
            this.fileSaveToolStripMenuItem,
            this.fileSaveAsToolStripMenuItem,
            this.fileSaveAllToolStripMenuItem,
            this.toolStripSeparator4,
            this.filePrintSetupToolStripMenuItem,
            this.filePrintToolStripMenuItem,
            this.toolStripSeparator6,
            this.fileRecentFilesToolStripMenuItem,
            this.toolStripSeparator5,
            this.fileExitToolStripMenuItem});
            this.fileToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // fileConnectToDBToolStripMenuItem
            // 
            this.fileConnectToDBToolStripMenuItem.Image = global::SQLCommander.Properties.Resources.Sqldatasrc_connect;
            this.fileConnectToDBToolStripMenuItem.Name = "fileConnectToDBToolStripMenuItem";
            this.fileConnectToDBToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.fileConnectToDBToolStripMenuItem.Text = "Connect to SQL";
            this.fileConnectToDBToolStripMenuItem.Click += new System.EventHandler(this.fileConnectToDBToolStripMenuItem_Click);
            // 
            // fileDisconnectFromDBToolStripMenuItem
            // 
            this.fileDisconnectFromDBToolStripMenuItem.Enabled = false;
            this.fileDisconnectFromDBToolStripMenuItem.Image = global::SQLCommander.Properties.Resources.Sqldatasrc_disconnect;
            this.fileDisconnectFromDBToolStripMenuItem.Name = "fileDisconnectFromDBToolStripMenuItem";
            this.fileDisconnectFromDBToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.fileDisconnectFromDBToolStripMenuItem.Text = "Disconnect from SQL";
            this.fileDisconnectFromDBToolStripMenuItem.Click += new System.EventHandler(this.fileDisconnectFromDBToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(184, 6);
            // 
            // fileNewQueryToolStripMenuItem
            // 
            this.fileNewQueryToolStripMenuItem.Image = global::SQLCommander.Properties.Resources.NewDocumentHS;
            this.fileNewQueryToolStripMenuItem.Name = "fileNewQueryToolStripMenuItem";
            this.fileNewQueryToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.fileNewQueryToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.fileNewQueryToolStripMenuItem.Text = "New Query";
            this.fileNewQueryToolStripMenuItem.Click += new System.EventHandler(this.tsbNewQuery_Click);
            // 
            // fileOpenQueryToolStripMenuItem
            // 
            this.fileOpenQueryToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("fileOpenQueryToolStripMenuItem.Image")));
            this.fileOpenQueryToolStripMenuItem.Name = "fileOpenQueryToolStripMenuItem";
            this.fileOpenQueryToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.fileOpenQueryToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.fileOpenQueryToolStripMenuItem.Text = "Open Query";
            this.fileOpenQueryToolStripMenuItem.Click += new System.EventHandler(this.fileOpenQueryToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(184, 6);
            // 
            // fileCloseToolStripMenuItem
            // 
            this.fileCloseToolStripMenuItem.Enabled = false;
            this.fileCloseToolStripMenuItem.Name = "fileCloseToolStripMenuItem";
            this.fileCloseToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4)));
            this.fileCloseToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.fileCloseToolStripMenuItem.Text = "Close";
            this.fileCloseToolStripMenuItem.Click += new System.EventHandler(this.fileCloseToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(184, 6);
            // 
            // fileSaveToolStripMenuItem
            // 
            this.fileSaveToolStripMenuItem.Enabled = false;
            this.fileSaveToolStripMenuItem.Image = global::SQLCommander.Properties.Resources.saveHS;
            this.fileSaveToolStripMenuItem.Name = "fileSaveToolStripMenuItem";
            this.fileSaveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.fileSaveToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.fileSaveToolStripMenuItem.Text = "Save";
            this.fileSaveToolStripMenuItem.Click += new System.EventHandler(this.fileSaveToolStripMenuItem_Click);
            // 
            // fileSaveAsToolStripMenuItem
            // 
            this.fileSaveAsToolStripMenuItem.Enabled = false;
            this.fileSaveAsToolStripMenuItem.Name = "fileSaveAsToolStripMenuItem";
            this.fileSaveAsToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.fileSaveAsToolStripMenuItem.Text = "Save As";
            this.fileSaveAsToolStripMenuItem.Click += new System.EventHandler(this.fileSaveAsToolStripMenuItem_Click);
            // 
            // fileSaveAllToolStripMenuItem
            // 
            this.fileSaveAllToolStripMenuItem.Enabled = false;
            this.fileSaveAllToolStripMenuItem.Image = global::SQLCommander.Properties.Resources.SaveAllHS;
            this.fileSaveAllToolStripMenuItem.Name = "fileSaveAllToolStripMenuItem";
            this.fileSaveAllToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)
                        | System.Windows.Forms.Keys.S)));
            this.fileSaveAllToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.fileSaveAllToolStripMenuItem.Text = "Save All";
            this.fileSaveAllToolStripMenuItem.Click += new System.EventHandler(this.fileSaveAllToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(184, 6);
            // 
            // filePrintSetupToolStripMenuItem
            // 
            this.filePrintSetupToolStripMenuItem.Image = global::SQLCommander.Properties.Resources.PrintSetupHS;
            this.filePrintSetupToolStripMenuItem.Name = "filePrintSetupToolStripMenuItem";
            this.filePrintSetupToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.filePrintSetupToolStripMenuItem.Text = "Page Setup";
            // 
            // filePrintToolStripMenuItem
            // 
            this.filePrintToolStripMenuItem.Enabled = false;
            this.filePrintToolStripMenuItem.Image = global::SQLCommander.Properties.Resources.PrintHS;
            this.filePrintToolStripMenuItem.Name = "filePrintToolStripMenuItem";
            this.filePrintToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.filePrintToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.filePrintToolStripMenuItem.Text = "Print";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(184, 6);
            // 
            // fileRecentFilesToolStripMenuItem
            // 
            this.fileRecentFilesToolStripMenuItem.Enabled = false;
            this.fileRecentFilesToolStripMenuItem.Name = "fileRecentFilesToolStripMenuItem";
            this.fileRecentFilesToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.fileRecentFilesToolStripMenuItem.Text = "Recent Files";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(184, 6);
            // 
            // fileExitToolStripMenuItem
            // 
            this.fileExitToolStripMenuItem.Name = "fileExitToolStripMenuItem";
            this.fileExitToolStripMenuItem.ShortcutKeyDisplayString = "Alt+X";
            this.fileExitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Alt)));
            this.fileExitToolStripMenuItem.Size = new System.Drawing.Size(187, 22);
            this.fileExitToolStripMenuItem.Text = "E&xit";
            this.fileExitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editUndoToolStripMenuItem,
            this.editRedoToolStripMenuItem,
            this.toolStripSeparator7,
            this.editCutToolStripMenuItem,
            this.editCopyToolStripMenuItem,
            this.editPasteToolStripMenuItem,
            this.editDeleteToolStripMenuItem,
            this.toolStripSeparator8,
            this.editSelectAllToolStripMenuItem,
            this.toolStripSeparator9,
            this.editFindToolStripMenuItem,
            this.editReplaceToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.editToolStripMenuItem.Text = "Edit";
            // 
            // editUndoToolStripMenuItem
            // 
            this.editUndoToolStripMenuItem.Enabled = false;
            this.editUndoToolStripMenuItem.Image = global::SQLCommander.Properties.Resources.Edit_UndoHS;
            this.editUndoToolStripMenuItem.Name = "editUndoToolStripMenuItem";
            this.editUndoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.editUndoToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.editUndoToolStripMenuItem.Text = "Undo";
            this.editUndoToolStripMenuItem.Click += new System.EventHandler(this.editUndoToolStripMenuItem_Click);
            // 
            // editRedoToolStripMenuItem
            // 
            this.editRedoToolStripMenuItem.Enabled = false;
            this.editRedoToolStripMenuItem.Image = global::SQLCommander.Properties.Resources.Edit_RedoHS;
            this.editRedoToolStripMenuItem.Name = "editRedoToolStripMenuItem";
            this.editRedoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            this.editRedoToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.editRedoToolStripMenuItem.Text = "Redo";
            this.editRedoToolStripMenuItem.Click += new System.EventHandler(this.editRedoToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(161, 6);
            // 
            // editCutToolStripMenuItem
            // 
            this.editCutToolStripMenuItem.Enabled = false;
            this.editCutToolStripMenuItem.Image = global::SQLCommander.Properties.Resources.CutHS;
            this.editCutToolStripMenuItem.Name = "editCutToolStripMenuItem";
            this.editCutToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.editCutToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.editCutToolStripMenuItem.Text = "Cut";
            this.editCutToolStripMenuItem.Click += new System.EventHandler(this.editCutToolStripMenuItem_Click);
            // 
            // editCopyToolStripMenuItem
            // 
            this.editCopyToolStripMenuItem.Enabled = false;
            this.editCopyToolStripMenuItem.Image = global::SQLCommander.Properties.Resources.CopyHS;
            this.editCopyToolStripMenuItem.Name = "editCopyToolStripMenuItem";
            this.editCopyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.editCopyToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.editCopyToolStripMenuItem.Text = "Copy";
            this.editCopyToolStripMenuItem.Click += new System.EventHandler(this.editCopyToolStripMenuItem_Click);
            // 
            // editPasteToolStripMenuItem
            // 
            this.editPasteToolStripMenuItem.Enabled = false;
            this.editPasteToolStripMenuItem.Image = global::SQLCommander.Properties.Resources.PasteHS;
            this.editPasteToolStripMenuItem.Name = "editPasteToolStripMenuItem";
            this.editPasteToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.editPasteToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.editPasteToolStripMenuItem.Text = "Paste";
            this.editPasteToolStripMenuItem.Click += new System.EventHandler(this.editPasteToolStripMenuItem_Click);
            // 
            // editDeleteToolStripMenuItem
            // 
            this.editDeleteToolStripMenuItem.Image = global::SQLCommander.Properties.Resources.DeleteHS;
            this.editDeleteToolStripMenuItem.Name = "editDeleteToolStripMenuItem";
            this.editDeleteToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.Back)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Shift)));
            this.editDeleteToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.editDeleteToolStripMenuItem.Text = "Delete";
            this.editDeleteToolStripMenuItem.Click += new System.EventHandler(this.editDeleteToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(161, 6);
            // 
            // editSelectAllToolStripMenuItem
            // 
            this.editSelectAllToolStripMenuItem.Enabled = false;
            this.editSelectAllToolStripMenuItem.Name = "editSelectAllToolStripMenuItem";
            this.editSelectAllToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.editSelectAllToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.editSelectAllToolStripMenuItem.Text = "Select All";
            this.editSelectAllToolStripMenuItem.Click += new System.EventHandler(this.editSelectAllToolStripMenuItem_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(161, 6);
            // 
            // editFindToolStripMenuItem
            // 
            this.editFindToolStripMenuItem.Name = "editFindToolStripMenuItem";
            this.editFindToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.editFindToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.editFindToolStripMenuItem.Text = "Find";
            // 
            // editReplaceToolStripMenuItem
            // 
            this.editReplaceToolStripMenuItem.Name = "editReplaceToolStripMenuItem";
            this.editReplaceToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H)));
            this.editReplaceToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.editReplaceToolStripMenuItem.Text = "Replace";
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewPanelsToolStripMenuItem,
            this.toolStripSeparator10,
            this.viewToolbarsToolStripMenuItem,
            this.toolStripSeparator11,
            this.viewRefreshToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "View";
            // 
            // viewPanelsToolStripMenuItem
            // 
            this.viewPanelsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewPanelsLeftToolStripMenuItem,
            this.viewPanelsRightToolStripMenuItem});
            this.viewPanelsToolStripMenuItem.Image = global::SQLCommander.Properties.Resources.ThumbnailViewHS;
            this.viewPanelsToolStripMenuItem.Name = "viewPanelsToolStripMenuItem";
            this.viewPanelsToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.viewPanelsToolStripMenuItem.Text = "Panels";
            this.viewPanelsToolStripMenuItem.ToolTipText = "Show/Hide Panels";
            // 
            // viewPanelsLeftToolStripMenuItem
            // 
            this.viewPanelsLeftToolStripMenuItem.Checked = true;
            this.viewPanelsLeftToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.viewPanelsLeftToolStripMenuItem.Name = "viewPanelsLeftToolStripMenuItem";
            this.viewPanelsLeftToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.viewPanelsLeftToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.viewPanelsLeftToolStripMenuItem.Text = "Left";
            this.viewPanelsLeftToolStripMenuItem.Click += new System.EventHandler(this.viewPanelsLeftToolStripMenuItem_Click);
            // 
            // viewPanelsRightToolStripMenuItem
            // 
            this.viewPanelsRightToolStripMenuItem.Checked = true;
            this.viewPanelsRightToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.viewPanelsRightToolStripMenuItem.Name = "viewPanelsRightToolStripMenuItem";
            this.viewPanelsRightToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.viewPanelsRightToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.viewPanelsRightToolStripMenuItem.Text = "Right";
            this.viewPanelsRightToolStripMenuItem.Click += new System.EventHandler(this.viewPanelsRightToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(151, 6);
            // 
            // viewToolbarsToolStripMenuItem
            // 
            this.viewToolbarsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewToolbarsDBEditorToolStripMenuItem,
            this.viewToolbarsStandardToolStripMenuItem,
            this.viewToolbarsTextToolsToolStripMenuItem});
            this.viewToolbarsToolStripMenuItem.Name = "viewToolbarsToolStripMenuItem";
            this.viewToolbarsToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.viewToolbarsToolStripMenuItem.Text = "Toolbars";
            // 
            // viewToolbarsDBEditorToolStripMenuItem
            // 
            this.viewToolbarsDBEditorToolStripMenuItem.Checked = true;
            this.viewToolbarsDBEditorToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.viewToolbarsDBEditorToolStripMenuItem.Name = c_TOOLBAR_DBEDITOR_NAME;
            this.viewToolbarsDBEditorToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.viewToolbarsDBEditorToolStripMenuItem.Text = "DB editor";
            this.viewToolbarsDBEditorToolStripMenuItem.Click += new System.EventHandler(this.toolBarsView_Click);
            // 
            // viewToolbarsStandardToolStripMenuItem
            // 
            this.viewToolbarsStandardToolStripMenuItem.Checked = true;
            this.viewToolbarsStandardToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.viewToolbarsStandardToolStripMenuItem.Name = c_TOOLBAR_STANDARD_TOOL_NAME;
            this.viewToolbarsStandardToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.viewToolbarsStandardToolStripMenuItem.Text = "Standard";
            this.viewToolbarsStandardToolStripMenuItem.Click += new System.EventHandler(this.toolBarsView_Click);
            // 
            // viewToolbarsTextToolsToolStripMenuItem
            // 
            this.viewToolbarsTextToolsToolStripMenuItem.Checked = true;
            this.viewToolbarsTextToolsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.viewToolbarsTextToolsToolStripMenuItem.Name = c_TOOLBAR_TEXT_TOOLS_NAME;
            this.viewToolbarsTextToolsToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.viewToolbarsTextToolsToolStripMenuItem.Text = "Text editor";
            this.viewToolbarsTextToolsToolStripMenuItem.Click += new System.EventHandler(this.toolBarsView_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(151, 6);
            // 
            // viewRefreshToolStripMenuItem
            // 
            this.viewRefreshToolStripMenuItem.Image = global::SQLCommander.Properties.Resources.RefreshDocViewHS;
            this.viewRefreshToolStripMenuItem.Name = "viewRefreshToolStripMenuItem";
            this.viewRefreshToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.viewRefreshToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.viewRefreshToolStripMenuItem.Text = "Refresh";
            this.viewRefreshToolStripMenuItem.Click += new System.EventHandler(this.viewRefreshToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolsCustomizeToolStripMenuItem,
            this.toolsOptionsToolStripMenuItem,
            this.toolStripSeparator12,
            this.toolsTextGadgetsToolStripMenuItem,
            this.toolStripMenuItem25,
            this.toolsRunQueryToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // toolsCustomizeToolStripMenuItem
            // 
            this.toolsCustomizeToolStripMenuItem.Enabled = false;
            this.toolsCustomizeToolStripMenuItem.Name = "toolsCustomizeToolStripMenuItem";
            this.toolsCustomizeToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.toolsCustomizeToolStripMenuItem.Text = "Customize";
            // 
            // toolsOptionsToolStripMenuItem
            // 
            this.toolsOptionsToolStripMenuItem.Image = global::SQLCommander.Properties.Resources.OptionsHS;
            this.toolsOptionsToolStripMenuItem.Name = "toolsOptionsToolStripMenuItem";
            this.toolsOptionsToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.toolsOptionsToolStripMenuItem.Text = "Options";
            this.toolsOptionsToolStripMenuItem.Click += new System.EventHandler(this.toolsOptionsToolStripMenuItem_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(146, 6);
            // 
            // toolsTextGadgetsToolStripMenuItem
            // 
            this.toolsTextGadgetsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolsTextGadgetsIncreaseLineIndentToolStripMenuItem,
            this.toolsTextGadgetsDecreaseLToolStripMenuItem,
            this.toolsTextGadgetsCommentSelectionToolStripMenuItem,
            this.toolsTextGadgetsUncommentSelectionToolStripMenuItem,
            this.toolsTextGadgetsUpperSelectedToolStripMenuItem,
            this.toolsTextGadgetsLowercaseSelectedToolStripMenuItem});
            this.toolsTextGadgetsToolStripMenuItem.Enabled = false;
            this.toolsTextGadgetsToolStripMenuItem.Name = "toolsTextGadgetsToolStripMenuItem";
            this.toolsTextGadgetsToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.toolsTextGadgetsToolStripMenuItem.Text = "Text Gadgets";
            // 
            // toolsTextGadgetsIncreaseLineIndentToolStripMenuItem
            // 
            this.toolsTextGadgetsIncreaseLineIndentToolStripMenuItem.Image = global::SQLCommander.Properties.Resources.IndentHS;
            this.toolsTextGadgetsIncreaseLineIndentToolStripMenuItem.Name = "toolsTextGadgetsIncreaseLineIndentToolStripMenuItem";
            this.toolsTextGadgetsIncreaseLineIndentToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.toolsTextGadgetsIncreaseLineIndentToolStripMenuItem.Text = "Increase Line Indent";
            // 
            // toolsTextGadgetsDecreaseLToolStripMenuItem
            // 
            this.toolsTextGadgetsDecreaseLToolStripMenuItem.Image = global::SQLCommander.Properties.Resources.OutdentHS;
            this.toolsTextGadgetsDecreaseLToolStripMenuItem.Name = "toolsTextGadgetsDecreaseLToolStripMenuItem";
            this.toolsTextGadgetsDecreaseLToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.toolsTextGadgetsDecreaseLToolStripMenuItem.Text = "Decrease Line Indent";
            // 
            // toolsTextGadgetsCommentSelectionToolStripMenuItem
            // 
            this.toolsTextGadgetsCommentSelectionToolStripMenuItem.Image = global::SQLCommander.Properties.Resources.Comment;
            this.toolsTextGadgetsCommentSelectionToolStripMenuItem.Name = "toolsTextGadgetsCommentSelectionToolStripMenuItem";
            this.toolsTextGadgetsCommentSelectionToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.toolsTextGadgetsCommentSelectionToolStripMenuItem.Text = "Comment Selection";
            // 
            // toolsTextGadgetsUncommentSelectionToolStripMenuItem
            // 
            this.toolsTextGadgetsUncommentSelectionToolStripMenuItem.Image = global::SQLCommander.Properties.Resources.Uncomment;
            this.toolsTextGadgetsUncommentSelectionToolStripMenuItem.Name = "toolsTextGadgetsUncommentSelectionToolStripMenuItem";
            this.toolsTextGadgetsUncommentSelectionToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.toolsTextGadgetsUncommentSelectionToolStripMenuItem.Text = "Uncomment Selection";
            // 
            // toolsTextGadgetsUpperSelectedToolStripMenuItem
            // 
            this.toolsTextGadgetsUpperSelectedToolStripMenuItem.Image = global::SQLCommander.Properties.Resources.UpperCase;
            this.toolsTextGadgetsUpperSelectedToolStripMenuItem.Name = "toolsTextGadgetsUpperSelectedToolStripMenuItem";
            this.toolsTextGadgetsUpperSelectedToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.toolsTextGadgetsUpperSelectedToolStripMenuItem.Text = "Uppercase Selection";
            // 
            // toolsTextGadgetsLowercaseSelectedToolStripMenuItem
            // 
            this.toolsTextGadgetsLowercaseSelectedToolStripMenuItem.Image = global::SQLCommander.Properties.Resources.LowerCase;
            this.toolsTextGadgetsLowercaseSelectedToolStripMenuItem.Name = "toolsTextGadgetsLowercaseSelectedToolStripMenuItem";
            this.toolsTextGadgetsLowercaseSelectedToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.toolsTextGadgetsLowercaseSelectedToolStripMenuItem.Text = "Lowercase Selection";
            // 
            // toolStripMenuItem25
            // 
            this.toolStripMenuItem25.Name = "toolStripMenuItem25";
            this.toolStripMenuItem25.Size = new System.Drawing.Size(146, 6);
            // 
            // toolsRunQueryToolStripMenuItem
            // 
            this.toolsRunQueryToolStripMenuItem.Enabled = false;
            this.toolsRunQueryToolStripMenuItem.Name = "toolsRunQueryToolStripMenuItem";
            this.toolsRunQueryToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.toolsRunQueryToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.toolsRunQueryToolStripMenuItem.Text = "Run Query";
            this.toolsRunQueryToolStripMenuItem.Click += new System.EventHandler(this.toolsRunQueryToolStripMenuItem_Click);
            // 
            // windowToolStripMenuItem
            // 
            this.windowToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.windowNextPaneToolStripMenuItem,
            this.windowPreviousPaneToolStripMenuItem,
            this.toolStripSeparator13,
            this.windowCloseAllDocumentsToolStripMenuItem,
            this.toolStripSeparator14,
            this.windowWindowsToolStripMenuItem});
            this.windowToolStripMenuItem.Name = "windowToolStripMenuItem";
            this.windowToolStripMenuItem.Size = new System.Drawing.Size(63, 20);
            this.windowToolStripMenuItem.Text = "Window";
            // 
            // windowNextPaneToolStripMenuItem
            // 
            this.windowNextPaneToolStripMenuItem.Enabled = false;
            this.windowNextPaneToolStripMenuItem.Name = "windowNextPaneToolStripMenuItem";
            this.windowNextPaneToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.windowNextPaneToolStripMenuItem.Text = "Next Pane";
            this.windowNextPaneToolStripMenuItem.Click += new System.EventHandler(this.windowNextPaneToolStripMenuItem_Click);
            // 
            // windowPreviousPaneToolStripMenuItem
            // 
            this.windowPreviousPaneToolStripMenuItem.Enabled = false;
            this.windowPreviousPaneToolStripMenuItem.Name = "windowPreviousPaneToolStripMenuItem";
            this.windowPreviousPaneToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.windowPreviousPaneToolStripMenuItem.Text = "Previous Pane";
            this.windowPreviousPaneToolStripMenuItem.Click += new System.EventHandler(this.windowPreviousPaneToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(151, 6);
            // 
            // windowCloseAllDocumentsToolStripMenuItem
            // 
            this.windowCloseAllDocumentsToolStripMenuItem.Enabled = false;
            this.windowCloseAllDocumentsToolStripMenuItem.Name = "windowCloseAllDocumentsToolStripMenuItem";
            this.windowCloseAllDocumentsToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.windowCloseAllDocumentsToolStripMenuItem.Text = "Close All Panes";
            this.windowCloseAllDocumentsToolStripMenuItem.Click += new System.EventHandler(this.closeAllToolStripMenuItem_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(151, 6);
            // 
            // windowWindowsToolStripMenuItem
            // 
            this.windowWindowsToolStripMenuItem.Name = "windowWindowsToolStripMenuItem";
            this.windowWindowsToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.windowWindowsToolStripMenuItem.Text = "Panes";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpIndexToolStripMenuItem,
            this.helpAboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // helpIndexToolStripMenuItem
            // 
            this.helpIndexToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("helpIndexToolStripMenuItem.Image")));
            this.helpIndexToolStripMenuItem.Name = "helpIndexToolStripMenuItem";
            this.helpIndexToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.helpIndexToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.helpIndexToolStripMenuItem.Text = "Index";
            // 
            // helpAboutToolStripMenuItem
            // 
            this.helpAboutToolStripMenuItem.Name = "helpAboutToolStripMenuItem";
            this.helpAboutToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.helpAboutToolStripMenuItem.Text = "About...";
            this.helpAboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // RightToolStripPanel
            // 
            this.RightToolStripPanel.Location = new System.Drawing.Point(0, 0);
            this.RightToolStripPanel.Name = "RightToolStripPanel";
            this.RightToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.RightToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.RightToolStripPanel.Size = new System.Drawing.Size(0, 0);
            // 
            // LeftToolStripPanel
            // 
            this.LeftToolStripPanel.Location = new System.Drawing.Point(0, 0);
            this.LeftToolStripPanel.Name = "LeftToolStripPanel";
            this.LeftToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.LeftToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.LeftToolStripPanel.Size = new System.Drawing.Size(0, 0);
            // 
            // ContentPanel
            // 
            this.ContentPanel.AutoScroll = true;
            this.ContentPanel.Size = new System.Drawing.Size(1010, 688);
            // 
            // splitContainerLeft
            // 
            this.splitContainerLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainerLeft.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerLeft.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.splitContainerLeft.Location = new System.Drawing.Point(0, 26);
            this.splitContainerLeft.Name = "splitContainerLeft";
            // 
            // splitContainerLeft.Panel1
            // 
            this.splitContainerLeft.Panel1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.splitContainerLeft.Panel1.Controls.Add(this.toolStripTreeviewUpperPanel);
            this.splitContainerLeft.Panel1.Controls.Add(this.treeViewLeft);
            this.splitContainerLeft.Panel1.Padding = new System.Windows.Forms.Padding(1);
            // 
            // splitContainerLeft.Panel2
            // 
            this.splitContainerLeft.Panel2.Controls.Add(this.splitContainerRight);
            this.splitContainerLeft.Size = new System.Drawing.Size(1000, 652);
            this.splitContainerLeft.SplitterDistance = 250;
            this.splitContainerLeft.TabIndex = 9;
            // 
            // toolStripTreeviewUpperPanel
            // 
            this.toolStripTreeviewUpperPanel.BackColor = System.Drawing.Color.White;
            this.toolStripTreeviewUpperPanel.BackgroundImage = global::SQLCommander.Properties.Resources.headerBgrRev;
            this.toolStripTreeviewUpperPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripTreeviewUpperPanel.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripTreeviewUpperPanel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSQLConnect,
            this.tsbSQLDisconnect,
            this.tsbRefresh});
            this.toolStripTreeviewUpperPanel.Location = new System.Drawing.Point(1, 1);
            this.toolStripTreeviewUpperPanel.Margin = new System.Windows.Forms.Padding(2, 1, 1, 1);
            this.toolStripTreeviewUpperPanel.Name = "toolStripTreeviewUpperPanel";
            this.toolStripTreeviewUpperPanel.Padding = new System.Windows.Forms.Padding(8, 4, 8, 0);
            this.toolStripTreeviewUpperPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripTreeviewUpperPanel.Size = new System.Drawing.Size(248, 27);
            this.toolStripTreeviewUpperPanel.TabIndex = 1;
            this.toolStripTreeviewUpperPanel.Text = "toolStrip1";
            // 
            // tsbSQLConnect
            // 
            this.tsbSQLConnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSQLConnect.Image = global::SQLCommander.Properties.Resources.Sqldatasrc_connect;
            this.tsbSQLConnect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSQLConnect.Margin = new System.Windows.Forms.Padding(0, 1, 6, 2);
            this.tsbSQLConnect.Name = "tsbSQLConnect";
            this.tsbSQLConnect.Size = new System.Drawing.Size(23, 20);
            this.tsbSQLConnect.Text = "Connect";
            this.tsbSQLConnect.ToolTipText = "Connect to SQL Server";
            this.tsbSQLConnect.Click += new System.EventHandler(this.fileConnectToDBToolStripMenuItem_Click);
            // 
            // tsbSQLDisconnect
            // 
            this.tsbSQLDisconnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSQLDisconnect.Enabled = false;
            this.tsbSQLDisconnect.Image = global::SQLCommander.Properties.Resources.Sqldatasrc_disconnect;
            this.tsbSQLDisconnect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSQLDisconnect.Margin = new System.Windows.Forms.Padding(0, 1, 6, 2);
            this.tsbSQLDisconnect.Name = "tsbSQLDisconnect";
            this.tsbSQLDisconnect.Size = new System.Drawing.Size(23, 20);
            this.tsbSQLDisconnect.Text = "Disconnect";
            this.tsbSQLDisconnect.ToolTipText = "Disconnect from SQL Server";
            this.tsbSQLDisconnect.Click += new System.EventHandler(this.fileDisconnectFromDBToolStripMenuItem_Click);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRefresh.Image = global::SQLCommander.Properties.Resources.RefreshDocViewHS;
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Margin = new System.Windows.Forms.Padding(0, 1, 6, 2);
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Size = new System.Drawing.Size(23, 20);
            this.tsbRefresh.ToolTipText = "Refresh selected node";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // treeViewLeft
            // 
            this.treeViewLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeViewLeft.BackColor = System.Drawing.Color.White;
            this.treeViewLeft.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeViewLeft.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.treeViewLeft.ImageIndex = 0;
            this.treeViewLeft.ImageList = this.imageListTreeView;
            this.treeViewLeft.Location = new System.Drawing.Point(1, 29);
            this.treeViewLeft.Margin = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.treeViewLeft.Name = "treeViewLeft";
            this.treeViewLeft.SelectedImageIndex = 0;
            this.treeViewLeft.Size = new System.Drawing.Size(248, 622);
            this.treeViewLeft.TabIndex = 0;
            this.treeViewLeft.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewLeft_BeforeExpand);
            this.treeViewLeft.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.treeViewLeft_KeyPress);
            this.treeViewLeft.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewLeft_NodeMouseClick);
            // 
            // splitContainerRight
            // 
            this.splitContainerRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerRight.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainerRight.Location = new System.Drawing.Point(0, 0);
            this.splitContainerRight.Name = "splitContainerRight";
            // 
            // splitContainerRight.Panel2
            // 
            this.splitContainerRight.Panel2.Controls.Add(this.tabControlRight);
            this.splitContainerRight.Size = new System.Drawing.Size(746, 652);
            this.splitContainerRight.SplitterDistance = 544;
            this.splitContainerRight.TabIndex = 0;
            // 
            // tabControlRight
            // 
            this.tabControlRight.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControlRight.Controls.Add(this.tabPageProperties);
            this.tabControlRight.Controls.Add(this.tabPageTemplates);
            this.tabControlRight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tabControlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlRight.ImageList = this.imageListTabControls;
            this.tabControlRight.Location = new System.Drawing.Point(0, 0);
            this.tabControlRight.Name = "tabControlRight";
            this.tabControlRight.SelectedIndex = 0;
            this.tabControlRight.Size = new System.Drawing.Size(198, 652);
            this.tabControlRight.TabIndex = 0;
            // 
            // tabPageProperties
            // 
            this.tabPageProperties.Controls.Add(this.propertyGridLeftPanel);
            this.tabPageProperties.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabPageProperties.ImageIndex = 0;
            this.tabPageProperties.Location = new System.Drawing.Point(4, 4);
            this.tabPageProperties.Name = "tabPageProperties";
            this.tabPageProperties.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageProperties.Size = new System.Drawing.Size(190, 625);
            this.tabPageProperties.TabIndex = 0;
            this.tabPageProperties.Text = "Properties";
            this.tabPageProperties.UseVisualStyleBackColor = true;
            // 
            // propertyGridLeftPanel
            // 
            this.propertyGridLeftPanel.CommandsActiveLinkColor = System.Drawing.Color.Red;
            this.propertyGridLeftPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGridLeftPanel.Enabled = false;
            this.propertyGridLeftPanel.Location = new System.Drawing.Point(3, 3);
            this.propertyGridLeftPanel.Name = "propertyGridLeftPanel";
            this.propertyGridLeftPanel.Size = new System.Drawing.Size(184, 619);
            this.propertyGridLeftPanel.TabIndex = 0;
            // 
            // tabPageTemplates
            // 
            this.tabPageTemplates.Controls.Add(this.treeViewTemplates);
            this.tabPageTemplates.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabPageTemplates.ImageIndex = 1;
            this.tabPageTemplates.Location = new System.Drawing.Point(4, 4);
            this.tabPageTemplates.Name = "tabPageTemplates";
            this.tabPageTemplates.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTemplates.Size = new System.Drawing.Size(190, 625);
            this.tabPageTemplates.TabIndex = 1;
            this.tabPageTemplates.Text = "Templates";
            this.tabPageTemplates.UseVisualStyleBackColor = true;
            // 
            // treeViewTemplates
            // 
            this.treeViewTemplates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewTemplates.Location = new System.Drawing.Point(3, 3);
            this.treeViewTemplates.Name = "treeViewTemplates";
            this.treeViewTemplates.Size = new System.Drawing.Size(184, 619);
            this.treeViewTemplates.TabIndex = 0;
            // 
            // toolStripPanelBottom
            // 
            this.toolStripPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStripPanelBottom.Location = new System.Drawing.Point(0, 678);
            this.toolStripPanelBottom.Name = "toolStripPanelBottom";
            this.toolStripPanelBottom.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolStripPanelBottom.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.toolStripPanelBottom.Size = new System.Drawing.Size(1000, 0);
            // 
            // toolStripPanelTop
            // 
            this.toolStripPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolStripPanelTop.Location = new System.Drawing.Point(0, 0);
            this.toolStripPanelTop.Name = "toolStripPanelTop";
            this.toolStripPanelTop.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.toolStripPanelTop.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.toolStripPanelTop.Size = new System.Drawing.Size(1000, 0);
            // 
            // toolStripDBEditor
            // 
            this.toolStripDBEditor.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripDBEditor.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripDBEditor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tscbSelectDB,
            this.tsbGO,
            this.tsbStop});
            this.toolStripDBEditor.Location = new System.Drawing.Point(2, 1);
            this.toolStripDBEditor.Name = "toolStripDBEditor";
            this.toolStripDBEditor.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStripDBEditor.Size = new System.Drawing.Size(247, 25);
            this.toolStripDBEditor.TabIndex = 0;
            this.toolStripDBEditor.Text = "Panel DB Editor";
            this.toolStripDBEditor.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
            // 
            // tscbSelectDB
            // 
            this.tscbSelectDB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbSelectDB.Enabled = false;
            this.tscbSelectDB.MaxDropDownItems = 32;
            this.tscbSelectDB.Name = "tscbSelectDB";
            this.tscbSelectDB.Size = new System.Drawing.Size(121, 25);
            this.tscbSelectDB.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical90;
            this.tscbSelectDB.ToolTipText = "Choose working Database";
            this.tscbSelectDB.SelectedIndexChanged += new System.EventHandler(this.tscbSelectDB_SelectedIndexChanged);
            // 
            // tsbGO
            // 
            this.tsbGO.AutoSize = false;
            this.tsbGO.Enabled = false;
            this.tsbGO.Image = global::SQLCommander.Properties.Resources.FormRunHS;
            this.tsbGO.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbGO.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.tsbGO.Name = "tsbGO";
            this.tsbGO.Size = new System.Drawing.Size(70, 22);
            this.tsbGO.Text = "GO !";
            this.tsbGO.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.tsbGO.ToolTipText = "Execute (F5)";
            this.tsbGO.Click += new System.EventHandler(this.tsbGO_Click);
            // 
            // tsbStop
            // 
            this.tsbStop.Enabled = false;
            this.tsbStop.Image = global::SQLCommander.Properties.Resources.StopQuery;
            this.tsbStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbStop.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.tsbStop.Name = "tsbStop";
            this.tsbStop.Size = new System.Drawing.Size(51, 23);
            this.tsbStop.Text = "Stop";
            this.tsbStop.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.tsbStop.ToolTipText = "Cancel executinng query";
            this.tsbStop.Click += new System.EventHandler(this.tsbStop_Click);
            // 
            // toolStripStandard
            // 
            this.toolStripStandard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripStandard.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripStandard.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripStandard.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNewQuery,
            this.toolStripSeparator16,
            this.tsbOpenQuery,
            this.toolStripSeparator17,
            this.tsbSaveQuery,
            this.tsbSaveAll,
            this.toolStripSeparator18,
            this.tsbLeftPanel,
            this.tsbProperties});
            this.toolStripStandard.Location = new System.Drawing.Point(255, 1);
            this.toolStripStandard.Name = "toolStripStandard";
            this.toolStripStandard.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStripStandard.Size = new System.Drawing.Size(222, 25);
            this.toolStripStandard.TabIndex = 0;
            this.toolStripStandard.Text = "Panel Standard";
            // 
            // tsbNewQuery
            // 
            this.tsbNewQuery.Image = global::SQLCommander.Properties.Resources.NewDocumentHS;
            this.tsbNewQuery.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNewQuery.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.tsbNewQuery.Name = "tsbNewQuery";
            this.tsbNewQuery.Size = new System.Drawing.Size(86, 23);
            this.tsbNewQuery.Text = "New Query";
            this.tsbNewQuery.ToolTipText = "Create new tab to design Query";
            this.tsbNewQuery.Click += new System.EventHandler(this.tsbNewQuery_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbOpenQuery
            // 
            this.tsbOpenQuery.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbOpenQuery.Image = global::SQLCommander.Properties.Resources.openHS;
            this.tsbOpenQuery.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOpenQuery.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.tsbOpenQuery.Name = "tsbOpenQuery";
            this.tsbOpenQuery.Size = new System.Drawing.Size(23, 23);
            this.tsbOpenQuery.Text = "Open Qery";
            this.tsbOpenQuery.ToolTipText = "Open existing file with queries";
            this.tsbOpenQuery.Click += new System.EventHandler(this.fileOpenQueryToolStripMenuItem_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbSaveQuery
            // 
            this.tsbSaveQuery.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSaveQuery.Enabled = false;
            this.tsbSaveQuery.Image = global::SQLCommander.Properties.Resources.saveHS;
            this.tsbSaveQuery.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSaveQuery.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.tsbSaveQuery.Name = "tsbSaveQuery";
            this.tsbSaveQuery.Size = new System.Drawing.Size(23, 23);
            this.tsbSaveQuery.Text = "Save Query";
            this.tsbSaveQuery.ToolTipText = "Save selected tab as File";
            this.tsbSaveQuery.Click += new System.EventHandler(this.fileSaveToolStripMenuItem_Click);
            // 
            // tsbSaveAll
            // 
            this.tsbSaveAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSaveAll.Enabled = false;
            this.tsbSaveAll.Image = global::SQLCommander.Properties.Resources.SaveAllHS;
            this.tsbSaveAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSaveAll.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.tsbSaveAll.Name = "tsbSaveAll";
            this.tsbSaveAll.Size = new System.Drawing.Size(23, 23);
            this.tsbSaveAll.Text = "Save All Queries";
            this.tsbSaveAll.ToolTipText = "Save all selected tabs as Files";
            this.tsbSaveAll.Click += new System.EventHandler(this.fileSaveAllToolStripMenuItem_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbLeftPanel
            // 
            this.tsbLeftPanel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbLeftPanel.Image = global::SQLCommander.Properties.Resources.FillRightHS;
            this.tsbLeftPanel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLeftPanel.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.tsbLeftPanel.Name = "tsbLeftPanel";
            this.tsbLeftPanel.Size = new System.Drawing.Size(23, 23);
            this.tsbLeftPanel.Text = "Left Panel";
            this.tsbLeftPanel.ToolTipText = "Show/Hide Left Panel";
            this.tsbLeftPanel.Click += new System.EventHandler(this.viewPanelsLeftToolStripMenuItem_Click);
            // 
            // tsbProperties
            // 
            this.tsbProperties.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbProperties.Image = global::SQLCommander.Properties.Resources.FillLeftHS;
            this.tsbProperties.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbProperties.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.tsbProperties.Name = "tsbProperties";
            this.tsbProperties.Size = new System.Drawing.Size(23, 23);
            this.tsbProperties.Text = "Right Panel";
            this.tsbProperties.ToolTipText = "Show/Hide Right Panel";
            this.tsbProperties.Click += new System.EventHandler(this.viewPanelsRightToolStripMenuItem_Click);
            // 
            // toolStripTextEditor
            // 
            this.toolStripTextEditor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripTextEditor.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStripTextEditor.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripTextEditor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbIncreaseIndent,
            this.toolStripButton4,
            this.toolStripSeparator21,
            this.tsbCommentSelectedLines,
            this.tsbUncommentSelectedFiles,
            this.toolStripSeparator19,
            this.tsbUpperCase,
            this.tsbLowerCase});
            this.toolStripTextEditor.Location = new System.Drawing.Point(478, 1);
            this.toolStripTextEditor.Name = "toolStripTextEditor";
            this.toolStripTextEditor.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStripTextEditor.Size = new System.Drawing.Size(153, 25);
            this.toolStripTextEditor.TabIndex = 0;
            this.toolStripTextEditor.Text = "Panel Text Editor";
            // 
            // tsbIncreaseIndent
            // 
            this.tsbIncreaseIndent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbIncreaseIndent.Enabled = false;
            this.tsbIncreaseIndent.Image = global::SQLCommander.Properties.Resources.IndentHS;
            this.tsbIncreaseIndent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbIncreaseIndent.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.tsbIncreaseIndent.Name = "tsbIncreaseIndent";
            this.tsbIncreaseIndent.Size = new System.Drawing.Size(23, 23);
            this.tsbIncreaseIndent.Text = "Increase Indent of Selected Lines";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Enabled = false;
            this.toolStripButton4.Image = global::SQLCommander.Properties.Resources.OutdentHS;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(23, 23);
            this.toolStripButton4.Text = "Decrease Indent of Selected Lines";
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbCommentSelectedLines
            // 
            this.tsbCommentSelectedLines.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbCommentSelectedLines.Enabled = false;
            this.tsbCommentSelectedLines.Image = global::SQLCommander.Properties.Resources.Comment;
            this.tsbCommentSelectedLines.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCommentSelectedLines.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.tsbCommentSelectedLines.Name = "tsbCommentSelectedLines";
            this.tsbCommentSelectedLines.Size = new System.Drawing.Size(23, 23);
            this.tsbCommentSelectedLines.Text = "Commnet Selected Lines";
            // 
            // tsbUncommentSelectedFiles
            // 
            this.tsbUncommentSelectedFiles.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbUncommentSelectedFiles.Enabled = false;
            this.tsbUncommentSelectedFiles.Image = global::SQLCommander.Properties.Resources.Uncomment;
            this.tsbUncommentSelectedFiles.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbUncommentSelectedFiles.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.tsbUncommentSelectedFiles.Name = "tsbUncommentSelectedFiles";
            this.tsbUncommentSelectedFiles.Size = new System.Drawing.Size(23, 23);
            this.tsbUncommentSelectedFiles.Text = "Uncomment Selected Lines";
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbUpperCase
            // 
            this.tsbUpperCase.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbUpperCase.Enabled = false;
            this.tsbUpperCase.Image = global::SQLCommander.Properties.Resources.UpperCase;
            this.tsbUpperCase.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbUpperCase.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.tsbUpperCase.Name = "tsbUpperCase";
            this.tsbUpperCase.Size = new System.Drawing.Size(23, 23);
            this.tsbUpperCase.Text = "Uppercase Selected Lines";
            // 
            // tsbLowerCase
            // 
            this.tsbLowerCase.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbLowerCase.Enabled = false;
            this.tsbLowerCase.Image = global::SQLCommander.Properties.Resources.LowerCase;
            this.tsbLowerCase.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLowerCase.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.tsbLowerCase.Name = "tsbLowerCase";
            this.tsbLowerCase.Size = new System.Drawing.Size(23, 23);
            this.tsbLowerCase.Text = "Lowercase Selected Lines";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(985, 17);
            this.toolStripStatusLabel1.Spring = true;
            this.toolStripStatusLabel1.Text = "Ready";
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // statusStripMain
            // 
            this.statusStripMain.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStripMain.Location = new System.Drawing.Point(0, 0);
            this.statusStripMain.Name = "statusStripMain";
            this.statusStripMain.Size = new System.Drawing.Size(1000, 22);
            this.statusStripMain.TabIndex = 3;
            this.statusStripMain.Text = "statusStripMain";
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.BottomToolStripPanel
            // 
            this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.statusStripMain);
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.AutoScroll = true;
            this.toolStripContainer1.ContentPanel.Controls.Add(this.toolStripTextEditor);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.toolStripDBEditor);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.toolStripStandard);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.toolStripPanelTop);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.toolStripPanelBottom);
            this.toolStripContainer1.ContentPanel.Controls.Add(this.splitContainerLeft);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(1000, 678);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.LeftToolStripPanelVisible = false;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanelVisible = false;
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.menuStripMain);
            this.toolStripContainer1.Size = new System.Drawing.Size(1000, 724);
            this.toolStripContainer1.TabIndex = 10;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 724);
            this.Controls.Add(this.toolStripContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripMain;
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SQLCommander";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.FrmMain_Shown);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.FrmMain_Layout);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.cmsServer.ResumeLayout(false);
            this.cmsDatabases.ResumeLayout(false);
            this.cmsDatabase.ResumeLayout(false);
            this.cmsLogins.ResumeLayout(false);
            this.cmsLogin.ResumeLayout(false);
            this.cmsEditorTabPage.ResumeLayout(false);
            this.cmsTable.ResumeLayout(false);
            this.menuStripMain.ResumeLayout(false);
            this.menuStripMain.PerformLayout();
            this.splitContainerLeft.Panel1.ResumeLayout(false);
            this.splitContainerLeft.Panel1.PerformLayout();
            this.splitContainerLeft.Panel2.ResumeLayout(false);
            this.splitContainerLeft.ResumeLayout(false);
            this.toolStripTreeviewUpperPanel.ResumeLayout(false);
            this.toolStripTreeviewUpperPanel.PerformLayout();
            this.splitContainerRight.Panel2.ResumeLayout(false);
            this.splitContainerRight.ResumeLayout(false);
            this.tabControlRight.ResumeLayout(false);
            this.tabPageProperties.ResumeLayout(false);
            this.tabPageTemplates.ResumeLayout(false);
            this.toolStripDBEditor.ResumeLayout(false);
            this.toolStripDBEditor.PerformLayout();
            this.toolStripStandard.ResumeLayout(false);
            this.toolStripStandard.PerformLayout();
            this.toolStripTextEditor.ResumeLayout(false);
            this.toolStripTextEditor.PerformLayout();
            this.statusStripMain.ResumeLayout(false);
            this.statusStripMain.PerformLayout();
            this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ContentPanel.PerformLayout();
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ImageList imageListTreeView;
        internal System.Windows.Forms.ImageList imageListTabControls;
        private System.Windows.Forms.ContextMenuStrip cmsServer;
        private System.Windows.Forms.ToolStripMenuItem setAsWorkingServerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem connectToServerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disconnctFromServerToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem newQueryToolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem connectToSQLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem disconnectFromSQLToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem newQueryToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip cmsDatabases;
        private System.Windows.Forms.ToolStripMenuItem newDatabaseToolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem attachDatabaseToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem restoreDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem databaseToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem filesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem filegroupsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem refreshDatabasesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restorDatabasesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem attachDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem1;
        private System.Windows.Forms.ContextMenuStrip cmsDatabase;
        private System.Windows.Forms.ToolStripMenuItem newDatabaseToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem newTableToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem newQueryToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem scriptDatbaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cREATEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aLTERToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dROPToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem jobsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem detachToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem shrinkToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem databaseToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem filesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem17;
        private System.Windows.Forms.ToolStripMenuItem backUPToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem restoreToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem18;
        private System.Windows.Forms.ToolStripMenuItem renameDBToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteDBToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem19;
        private System.Windows.Forms.ToolStripMenuItem refreshTablesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem newDatabaseToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem newQueryToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem generateScriptToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createToToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alterToToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dropToToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem jobsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem detachToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem backupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restoreToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem shrinkToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem databaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem renameToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.ContextMenuStrip cmsLogins;
        private System.Windows.Forms.ToolStripMenuItem newUserToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem20;
        private System.Windows.Forms.ToolStripMenuItem filterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeFilterToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem filterSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshLoginsToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip cmsLogin;
        private System.Windows.Forms.ToolStripMenuItem newUserToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem21;
        private System.Windows.Forms.ToolStripMenuItem scriptLoginToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cREATEToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem dROPToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem22;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem23;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem4;
        private System.Windows.Forms.ContextMenuStrip cmsEditorTabPage;
        private System.Windows.Forms.ToolStripMenuItem saveThisQueryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAllQueriesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeAllButThisToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem24;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItemRefreshSepar;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItemRefresh;
        private System.Windows.Forms.ContextMenuStrip cmsTable;
        private System.Windows.Forms.ToolStripMenuItem newTableToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openTableToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modifyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scriptTableAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cREATEToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem aLTERToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem dROPToolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem27;
        private System.Windows.Forms.ToolStripMenuItem sELECTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iNSERTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uPDATEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dELETEToolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem26;
        private System.Windows.Forms.ToolStripMenuItem viewDependenciesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem28;
        private System.Windows.Forms.ToolStripMenuItem renameToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem deleteTableToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem29;
        private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem5;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem30;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toCSVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toXLSToolStripMenuItem;
        private System.Windows.Forms.ToolStripPanel BottomToolStripPanel;
        private System.Windows.Forms.ToolStripPanel TopToolStripPanel;
        private System.Windows.Forms.MenuStrip menuStripMain;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileConnectToDBToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileDisconnectFromDBToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem fileNewQueryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileOpenQueryToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem fileCloseToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem fileSaveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileSaveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileSaveAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem filePrintSetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem filePrintToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem fileRecentFilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem fileExitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editUndoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editRedoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem editCutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editCopyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editPasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editDeleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem editSelectAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem editFindToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editReplaceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewPanelsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewPanelsLeftToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewPanelsRightToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem viewToolbarsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolbarsDBEditorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolbarsStandardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolbarsTextToolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem viewRefreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsCustomizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsOptionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem toolsTextGadgetsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsTextGadgetsIncreaseLineIndentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsTextGadgetsDecreaseLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsTextGadgetsCommentSelectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsTextGadgetsUncommentSelectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsTextGadgetsUpperSelectedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsTextGadgetsLowercaseSelectedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem25;
        private System.Windows.Forms.ToolStripMenuItem toolsRunQueryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowNextPaneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowPreviousPaneToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem windowCloseAllDocumentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem windowWindowsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpIndexToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpAboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripPanel RightToolStripPanel;
        private System.Windows.Forms.ToolStripPanel LeftToolStripPanel;
        private System.Windows.Forms.ToolStripContentPanel ContentPanel;
        private System.Windows.Forms.SplitContainer splitContainerLeft;
        private System.Windows.Forms.ToolStrip toolStripTreeviewUpperPanel;
        private System.Windows.Forms.ToolStripButton tsbSQLConnect;
        private System.Windows.Forms.ToolStripButton tsbSQLDisconnect;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.TreeView treeViewLeft;
        private System.Windows.Forms.SplitContainer splitContainerRight;
        private System.Windows.Forms.TabControl tabControlRight;
        private System.Windows.Forms.TabPage tabPageProperties;
        private System.Windows.Forms.PropertyGrid propertyGridLeftPanel;
        private System.Windows.Forms.TabPage tabPageTemplates;
        private System.Windows.Forms.TreeView treeViewTemplates;
        private System.Windows.Forms.ToolStripPanel toolStripPanelBottom;
        private System.Windows.Forms.ToolStripPanel toolStripPanelTop;
        private System.Windows.Forms.ToolStrip toolStripDBEditor;
        private System.Windows.Forms.ToolStripComboBox tscbSelectDB;
        private System.Windows.Forms.ToolStripButton tsbGO;
        private System.Windows.Forms.ToolStripButton tsbStop;
        private System.Windows.Forms.ToolStrip toolStripStandard;
        private System.Windows.Forms.ToolStripButton tsbNewQuery;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripButton tsbOpenQuery;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripButton tsbSaveQuery;
        private System.Windows.Forms.ToolStripButton tsbSaveAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripButton tsbLeftPanel;
        private System.Windows.Forms.ToolStripButton tsbProperties;
        private System.Windows.Forms.ToolStrip toolStripTextEditor;
        private System.Windows.Forms.ToolStripButton tsbIncreaseIndent;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private System.Windows.Forms.ToolStripButton tsbCommentSelectedLines;
        private System.Windows.Forms.ToolStripButton tsbUncommentSelectedFiles;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripButton tsbUpperCase;
        private System.Windows.Forms.ToolStripButton tsbLowerCase;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.StatusStrip statusStripMain;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
    }
}

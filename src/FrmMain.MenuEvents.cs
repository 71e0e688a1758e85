/*
 * Handles the main window's menus, toolbar buttons and tree view. It attaches context menus to
 * tree nodes, saves and closes query editor tabs, and enables or disables commands as the tab
 * count changes. It also reloads tree branches and closes table editors under them, switches the
 * working connection and opens table editors. Tree node names are semicolon-separated paths whose
 * first part is the connection index, so the number of parts gives the level: 1 for a server, 2
 * for its databases or logins list, 3 for a database and 4 for a table. A query editor's tab title
 * ends in '*' while it has unsaved changes; the save code strips that mark. Closing a tab always
 * goes through RemoveSelectedTabPage, which asks to save, stops the tab's worker and updates the
 * commands.
 */
using System;
using System.Collections.Generic;
using SQLCommander.Classes;

namespace SQLCommander
{
    partial class FrmMain
    {
        /// <summary>
        /// Picks the node's right-click menu by level. A menu type not listed here leaves the
        /// node's current menu as it is.
        /// </summary>
        private void AddContextMenuStrip(Classes.Enums.TreeViewLeftContextMenuStrip p_MenuType, System.Windows.Forms.TreeNode p_treeNode)
        {
            switch (p_MenuType)
            {
                case Classes.Enums.TreeViewLeftContextMenuStrip.Connection:
                    {
                        p_treeNode.ContextMenuStrip = this.cmsServer;
                        break;
                    }
                case Classes.Enums.TreeViewLeftContextMenuStrip.Databases:
                    {
                        p_treeNode.ContextMenuStrip = this.cmsDatabases;
                        break;
                    }
                case Classes.Enums.TreeViewLeftContextMenuStrip.Database:
                    {
                        p_treeNode.ContextMenuStrip = this.cmsDatabase;
                        break;
                    }
                case Classes.Enums.TreeViewLeftContextMenuStrip.Logins:
                    {
                        p_treeNode.ContextMenuStrip = this.cmsLogins;
                        break;
                    }
                case Classes.Enums.TreeViewLeftContextMenuStrip.Login:
                    {
                        p_treeNode.ContextMenuStrip = this.cmsLogin;
                        break;
                    }
            }
        }

        /// <summary>
        /// Saves the selected query editor. Returns OK when the text was written, or the dialog's
        /// result otherwise, where Cancel means the user backed out. An editor with no file yet
        /// asks for one; an editor with a file is written to it directly.
        /// </summary>
        private System.Windows.Forms.DialogResult SaveQueryText()
        {
            System.Windows.Forms.DialogResult l_Result = System.Windows.Forms.DialogResult.Cancel;
            if (this.sqlTabControl.SelectedSQLTabPageSavename == "")
            {
                System.Windows.Forms.SaveFileDialog SaveDialog = new System.Windows.Forms.SaveFileDialog();
                SaveDialog.Filter = @"Query files (*.sql)|*.sql|Text files (*.txt)|*.txt|All files (*.*)|*.*";
                // The title drops the last character of the tab text, the '*' unsaved mark, so a
                // tab titled "Query1*" gives "Save Query - Query1".
                SaveDialog.Title = "Save Query - " + this.sqlTabControl.SelectedTab.Text.Substring(0, this.sqlTabControl.SelectedTab.Text.Length - 1);
                l_Result = SaveDialog.ShowDialog(this);
                if (l_Result == System.Windows.Forms.DialogResult.OK)
                {
                    // PlainText writes only the text, without rich text formatting.
                    this.sqlTabControl.QueryTextBox.SaveFile(SaveDialog.FileName, System.Windows.Forms.RichTextBoxStreamType.PlainText);
                    this.sqlTabControl.SelectedSQLTabPageSavename = SaveDialog.FileName;
                    this.sqlTabControl.SelectedTab.ToolTipText = SaveDialog.FileName;
                    // Long paths are cut to their last 30 characters after "...", so the title is
                    // at most 33 characters. The full path goes into the tooltip.
                    if (SaveDialog.FileName.Length > 30)
                    {
                        this.sqlTabControl.SelectedTab.Text = "..." + SaveDialog.FileName.Substring(SaveDialog.FileName.Length - 30);
                    }
                    else
                    {
                        this.sqlTabControl.SelectedTab.Text = SaveDialog.FileName;
                    }
                    this.sqlTabControl.QueryTextBox.NotSavedIsMarked = false;
                }
                SaveDialog.Dispose();
            }
            else
            {
                // A known file is written without asking, so the result is OK.
                l_Result = System.Windows.Forms.DialogResult.OK;
                this.sqlTabControl.QueryTextBox.SaveFile(this.sqlTabControl.SelectedSQLTabPageSavename, System.Windows.Forms.RichTextBoxStreamType.PlainText);
                // The '*' is removed and the unsaved flag is cleared together; a title without '*'
                // is left unchanged.
                if (this.sqlTabControl.SelectedTab.Text.Substring(this.sqlTabControl.SelectedTab.Text.Length - 1, 1) == "*")
                {
                    this.sqlTabControl.SelectedTab.Text = this.sqlTabControl.SelectedTab.Text.Substring(0, this.sqlTabControl.SelectedTab.Text.Length - 1);
                    this.sqlTabControl.QueryTextBox.NotSavedIsMarked = false;
                }
            }
            return l_Result;
        }

        /// <summary>
        /// Closes the tab at p_TabPageIndex. Returns false when the user cancels at the save prompt
        /// or in the save dialog, and true otherwise. A query editor with unsaved changes gets a
        /// Yes/No/Cancel prompt, while a table editor closes at once. Afterwards, commands that
        /// need one or two tabs are disabled if fewer tabs remain.
        /// </summary>
        public bool RemoveSelectedTabPage(FrmMain p_FMain, Int32 p_TabPageIndex)
        {
            EditorControls.SQLTabPageParent l_TabPage = p_FMain.sqlTabControl.TabPages[p_TabPageIndex] as EditorControls.SQLTabPageParent;
            // Both results start as Ignore, so only a Cancel the user actually chose makes the
            // method return false.
            System.Windows.Forms.DialogResult l_DialogResult = System.Windows.Forms.DialogResult.Ignore;
            System.Windows.Forms.DialogResult l_SaveQueryResult = System.Windows.Forms.DialogResult.Ignore;

            switch (l_TabPage.PageType)
            {
                case Classes.Enums.PageType.QueryEditor:
                    {
                        // The tab being closed is selected while it is saved and its worker stopped.
                        System.Windows.Forms.TabPage l_SelectedTab = p_FMain.sqlTabControl.SelectedTab;
                        // Needed because SaveQueryText and SelectedSQLTabPageBackgrounWorker both
                        // act on whichever tab is selected, not on an index.
                        p_FMain.sqlTabControl.SelectedTab = l_TabPage;
                        if (p_FMain.sqlTabControl.IsTabNotSaved(p_TabPageIndex) == true)
                        {
                            // The prompt names the query without its trailing '*'.
                            l_DialogResult = System.Windows.Forms.MessageBox.Show(p_FMain,
                                                                    "Do you want save query : " +
                                                                     p_FMain.sqlTabControl.TabPages[p_TabPageIndex].Text.Substring(0,
                                                                     p_FMain.sqlTabControl.TabPages[p_TabPageIndex].Text.Length - 1) + " ?",
                                                                     "Question",
                                                                     System.Windows.Forms.MessageBoxButtons.YesNoCancel,
                                                                     System.Windows.Forms.MessageBoxIcon.Question,
                                                                     System.Windows.Forms.MessageBoxDefaultButton.Button1);
                            switch (l_DialogResult)
                            {
                                case System.Windows.Forms.DialogResult.Yes:
                                    {
                                        l_SaveQueryResult = this.SaveQueryText();
                                        // Cancelling the save dialog keeps the tab open; the
                                        // Cancel kept in l_SaveQueryResult later makes the method
                                        // return false.
                                        if (l_SaveQueryResult == System.Windows.Forms.DialogResult.Cancel)
                                        {
                                            break;
                                        }
                                        else
                                        {
                                            if (p_FMain.sqlTabControl.SelectedSQLTabPageBackgrounWorker != null)
                                            {
                                                // CancelAsync only asks the running worker to stop;
                                                // the Stop button is disabled at the same time.
                                                p_FMain.sqlTabControl.SelectedSQLTabPageBackgrounWorker.CancelAsync();
                                                p_FMain.tsbStop.Enabled = false;
                                            }
                                            // The tab is removed by index, which still points at
                                            // this tab because nothing has been removed yet.
                                            p_FMain.sqlTabControl.TabPages.Remove(p_FMain.sqlTabControl.TabPages[p_TabPageIndex]);
                                            break;
                                        }
                                    }
                                // No discards the changes and closes the tab the same way as after
                                // a save. Cancel matches no case, so the tab stays open.
                                case System.Windows.Forms.DialogResult.No:
                                    {
                                        if (p_FMain.sqlTabControl.SelectedSQLTabPageBackgrounWorker != null)
                                        {
                                            p_FMain.sqlTabControl.SelectedSQLTabPageBackgrounWorker.CancelAsync();
                                            p_FMain.tsbStop.Enabled = false;
                                        }
                                        p_FMain.sqlTabControl.TabPages.Remove(p_FMain.sqlTabControl.TabPages[p_TabPageIndex]);
                                        break;
                                    }
                            }
                        }
                        else
                        {
                            // With no unsaved changes there was no prompt, so l_SaveQueryResult is
                            // still Ignore and the tab is closed straight away.
                            if (l_SaveQueryResult != System.Windows.Forms.DialogResult.No)
                            {
                                if (p_FMain.sqlTabControl.SelectedSQLTabPageBackgrounWorker != null)
                                {
                                    p_FMain.sqlTabControl.SelectedSQLTabPageBackgrounWorker.CancelAsync();
                                    p_FMain.tsbStop.Enabled = false;
                                }
                                p_FMain.sqlTabControl.TabPages.Remove(p_FMain.sqlTabControl.TabPages[p_TabPageIndex]);                                
                            }
                        }
                        // The tab that was selected before is selected again if it still exists.
                        // If it was the tab just closed, the control keeps its own choice.
                        if (p_FMain.sqlTabControl.TabPages.Contains(l_SelectedTab))
                        {
                            p_FMain.sqlTabControl.SelectedTab = l_SelectedTab;
                        }
                        break;
                    }
                case Classes.Enums.PageType.TableEditor:
                     {
                         // Table editors have no save step and close directly.
                         p_FMain.sqlTabControl.TabPages.Remove(p_FMain.sqlTabControl.TabPages[p_TabPageIndex]);
                         break;
                     }
            }

            // With one tab left, the save-all, close-all and pane-switching commands are disabled.
            // With none left, the save, run, close and stop commands are disabled as well.
            if (p_FMain.sqlTabControl.TabPages.Count < 2)
            {
                if (p_FMain.sqlTabControl.TabPages.Count == 0)
                {
                    p_FMain.tsbGO.Enabled = false;
                    p_FMain.tsbSaveQuery.Enabled = false;

                    p_FMain.fileSaveToolStripMenuItem.Enabled = false;
                    p_FMain.fileSaveAsToolStripMenuItem.Enabled = false;
                    p_FMain.toolsRunQueryToolStripMenuItem.Enabled = false;
                    p_FMain.fileCloseToolStripMenuItem.Enabled = false;
                    p_FMain.tsbStop.Enabled = false;
                }
                p_FMain.cmsEditorTabPage.Items["saveAllQueriesToolStripMenuItem"].Enabled = false;
                p_FMain.cmsEditorTabPage.Items["closeAllToolStripMenuItem"].Enabled = false;
                p_FMain.cmsEditorTabPage.Items["closeAllButThisToolStripMenuItem"].Enabled = false;
                
                p_FMain.tsbSaveAll.Enabled = false;
                p_FMain.fileSaveAllToolStripMenuItem.Enabled = false;
                p_FMain.windowNextPaneToolStripMenuItem.Enabled = false;
                p_FMain.windowPreviousPaneToolStripMenuItem.Enabled = false;
            }
            // A Cancel from either the prompt or the save dialog tells callers such as
            // FrmMain_FormClosing to stop closing.
            if (l_DialogResult == System.Windows.Forms.DialogResult.Cancel || l_SaveQueryResult == System.Windows.Forms.DialogResult.Cancel)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

		/// <summary>
		/// Called after a tab is added. Reaching the first tab enables the editing, saving and
		/// running commands. A second or later tab enables the commands that act on several tabs. A
		/// count of zero changes nothing.
		/// </summary>
		public void UpdateButtonsAfterTabPageAdded()
		{
			if (this.sqlTabControl.TabCount == 1)
			{
				this.fileCloseToolStripMenuItem.Enabled = true;

                this.fileSaveToolStripMenuItem.Enabled = true;
                this.fileSaveAsToolStripMenuItem.Enabled = true;
                this.filePrintToolStripMenuItem.Enabled = true;

                this.editCutToolStripMenuItem.Enabled = true;
                this.editCopyToolStripMenuItem.Enabled = true;
                this.editPasteToolStripMenuItem.Enabled = true;
                this.editSelectAllToolStripMenuItem.Enabled = true;

				this.tsbSaveQuery.Enabled = true;
				this.toolsRunQueryToolStripMenuItem.Enabled = true;
			}
			else if (this.sqlTabControl.TabCount > 1)
			{
				this.fileSaveAllToolStripMenuItem.Enabled = true;
				this.tsbSaveAll.Enabled = true;
				this.cmsEditorTabPage.Items["saveAllQueriesToolStripMenuItem"].Enabled = true;
				this.cmsEditorTabPage.Items["closeAllToolStripMenuItem"].Enabled = true;
				this.cmsEditorTabPage.Items["closeAllButThisToolStripMenuItem"].Enabled = true;
				this.windowNextPaneToolStripMenuItem.Enabled = true;
				this.windowPreviousPaneToolStripMenuItem.Enabled = true;
			}
		}

        /// <summary>
        /// Reloads the children of the selected tree node when it is a SQLTreeNode that is not
        /// marked rendered. Passing false clears that mark first, which forces a reload. Before
        /// reloading a databases list, a database or a table, it closes the table editors that
        /// belong to the old child nodes.
        /// </summary>
        public void RefreshTreeViewConnectionList(bool p_IsRender)
        {
            SQLTreeNode l_SQLTreeNode = this.selectedNode as SQLTreeNode;
            // The name is split before the SQLTreeNode check, so selectedNode must be set before
            // this is called.
            string[] l_NodeName = this.selectedNode.Name.Split(';');
            if (l_SQLTreeNode != null)
            {
                if (p_IsRender == false)
                {
                    l_SQLTreeNode.IsRendered = false;
                }
                // A two-part name such as "0;databases" or "0;logins" is a server's list of
                // databases or logins.
                if (l_NodeName.Length == 2)
                {
                    if (l_NodeName[1] == "databases")
                    {
                        if (l_SQLTreeNode.IsRendered == false)
                        {
                            try
                            {
                                Proceses.DatabaseContentProcess l_DatabaseContentProcess = new Proceses.DatabaseContentProcess(this, l_SQLTreeNode, l_NodeName, this.cmsDatabase, Enums.TreeNodeType.Databases);
                                // Table editors are closed while the old child nodes still exist,
                                // because they are matched by those nodes' names; only then are
                                // the nodes cleared.
                                this.updateSQLTabControlAfterRefreshTreeViewLeft(true);
                                l_SQLTreeNode.Nodes.Clear();
                                l_DatabaseContentProcess.ExecuteQuery();
                            }
                            catch (Exception ex)
                            {
                                System.Windows.Forms.MessageBox.Show(this, ex.Source + " : " + ex.Message, "Error");
                            }
                        }
                    }
                    else if (l_NodeName[1] == "logins")
                    {
                        if (l_SQLTreeNode.IsRendered == false)
                        {
                            try
                            {
                                // Logins have no table editors, so nothing is closed before this
                                // reload.
                                Proceses.DatabaseContentProcess l_DatabaseContentProcess = new Proceses.DatabaseContentProcess(this, l_SQLTreeNode, l_NodeName, this.cmsLogin, Enums.TreeNodeType.Logins);
                                l_SQLTreeNode.Nodes.Clear();
                                l_DatabaseContentProcess.ExecuteQuery();
                            }
                            catch (Exception ex)
                            {
                                System.Windows.Forms.MessageBox.Show(this, ex.Source + " : " + ex.Message, "Error");
                            }
                        }
                    }
                }
                else if (l_NodeName.Length == 3)
                {
                    // A three-part name is one database; its children are tables, whose editors
                    // are matched one level down.
                    if (l_NodeName[1] == "databases")
                    {
                        if (l_SQLTreeNode.IsRendered == false)
                        {
                            try
                            {
                                Proceses.DatabaseContentProcess l_DatabaseContentProcess = new Proceses.DatabaseContentProcess(this, l_SQLTreeNode, l_NodeName, this.cmsTable, Enums.TreeNodeType.Database);
                                this.updateSQLTabControlAfterRefreshTreeViewLeft(false);
                                l_SQLTreeNode.Nodes.Clear();
                                l_DatabaseContentProcess.ExecuteQuery();
                            }
                            catch (Exception ex)
                            {
                                System.Windows.Forms.MessageBox.Show(this, ex.Source + " : " + ex.Message, "Error");
                            }
                        }
                    }
                }
                else if (l_NodeName.Length == 4)
                {
                    if (l_NodeName[1] == "databases")
                    {
                        if (l_SQLTreeNode.IsRendered == false)
                        {
                            try
                            {
                                // At table level, no context menu is passed for the children.
                                Proceses.DatabaseContentProcess l_DatabaseContentProcess = new Proceses.DatabaseContentProcess(this, l_SQLTreeNode, l_NodeName, null, Enums.TreeNodeType.Table);
                                this.updateSQLTabControlAfterRefreshTreeViewLeft(false);
                                l_SQLTreeNode.Nodes.Clear();
                                l_DatabaseContentProcess.ExecuteQuery();
                            }
                            catch (Exception ex)
                            {
                                System.Windows.Forms.MessageBox.Show(this, ex.Source + " : " + ex.Message, "Error");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// p_Enabled is applied as given to the save and run commands, so true enables them and
        /// false disables them.
        /// </summary>
        public void DisableControlsOnTablePage(Boolean p_Enabled)
        {
            this.tsbSaveQuery.Enabled = p_Enabled;
            this.fileSaveToolStripMenuItem.Enabled = p_Enabled;
            this.fileSaveAsToolStripMenuItem.Enabled = p_Enabled;
            this.tsbGO.Enabled = p_Enabled;
            this.toolsRunQueryToolStripMenuItem.Enabled = p_Enabled;
        }

        /// <summary>
        /// Closes table editors whose ProcessingNode name matches a node under the selected one.
        /// With p_RefreshDatabases false the children are matched; with true the grandchildren are,
        /// since under a databases list the tables sit below the database nodes.
        /// </summary>
        private void updateSQLTabControlAfterRefreshTreeViewLeft(Boolean p_RefreshDatabases)
        {
            EditorControls.SQLTabPageParent l_TabPage;
            // Taken once before the loops; the tree is not changed inside them.
            Int32 l_NodesCount = this.selectedNode.Nodes.Count;

            for (int i = 0; i < l_NodesCount; i++)
            {
                if (p_RefreshDatabases == true)
                {
                    //On database level close all dbs tables etc
                    for (int j = 0; j < this.selectedNode.Nodes[i].Nodes.Count; j++)
                    {
                        for (int k = 0; k < this.sqlTabControl.TabCount; k++)
                        {
                            // Every tab is taken to be a SQLTabPageParent, because PageType is
                            // read without a null check.
                            l_TabPage = this.sqlTabControl.TabPages[k] as EditorControls.SQLTabPageParent;
                            if (l_TabPage.PageType == Classes.Enums.PageType.TableEditor)
                            {
                                EditorControls.SQLTabPageTableEditor l_TabPageTableEditor = l_TabPage as EditorControls.SQLTabPageTableEditor;
                                if (this.selectedNode.Nodes[i].Nodes[j].Name == l_TabPageTableEditor.ProcessingNode.Name)
                                {
                                    this.sqlTabControl.TabPages.Remove(l_TabPageTableEditor);
                                    // Stops the search for this node once one matching editor has
                                    // been closed.
                                    break;
                                }
                            }
                        }
                    }
                }
                else
                {
                    //On table level close only table
                    for (int n = 0; n < this.sqlTabControl.TabCount; n++)
                    {
                        l_TabPage = this.sqlTabControl.TabPages[n] as EditorControls.SQLTabPageParent;
                        if (l_TabPage.PageType == Classes.Enums.PageType.TableEditor)
                        {
                            EditorControls.SQLTabPageTableEditor l_TabPageTableEditor = l_TabPage as EditorControls.SQLTabPageTableEditor;
                            // Here the child node itself is the table, so its name is compared
                            // directly.
                            if (this.selectedNode.Nodes[i].Name == l_TabPageTableEditor.ProcessingNode.Name)
                            {
                                this.sqlTabControl.TabPages.Remove(l_TabPageTableEditor);
                                break;
                            }
                        }
                    }
                }
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Application.Exit();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmAboutBox f_FrmAboutBox = new FrmAboutBox();
            f_FrmAboutBox.ShowDialog(this);
        }

        /// <summary>
        /// One handler serves the three toolbar items in the View menu. The item's Name picks which
        /// toolbar to show or hide, and the item's check mark is flipped to match. A name not
        /// listed here only flips the check mark.
        /// </summary>
        private void toolBarsView_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.ToolStripMenuItem l_ToolStripMenuItem = (System.Windows.Forms.ToolStripMenuItem)sender;
            String l_ToolStripMenuItemName = l_ToolStripMenuItem.Name;
            switch(l_ToolStripMenuItemName)
            {
                case c_TOOLBAR_DBEDITOR_NAME:
                    {
                        if (this.toolStripDBEditor.Visible == true)
                        {
                            this.toolStripDBEditor.Visible = false;
                        }
                        else
                        {
                            this.toolStripDBEditor.Visible = true;
                        }
                        break;
                    }
                case c_TOOLBAR_STANDARD_TOOL_NAME:
                    {
                        if (this.toolStripStandard.Visible == true)
                        {
                            this.toolStripStandard.Visible = false;
                        }
                        else
                        {
                            this.toolStripStandard.Visible = true;
                        }
                        break;
                    }
                case c_TOOLBAR_TEXT_TOOLS_NAME:
                    {
                        if (this.toolStripTextEditor.Visible == true)
                        {
                            this.toolStripTextEditor.Visible = false;
                        }
                        else
                        {
                            this.toolStripTextEditor.Visible = true;
                        }
                        break;
                    }
            }
            if (l_ToolStripMenuItem.Checked == false)
            {
                l_ToolStripMenuItem.Checked = true;
            }
            else
            {
                l_ToolStripMenuItem.Checked = false;
            }
        }

		private void viewPanelsLeftToolStripMenuItem_Click(object sender, EventArgs e)
		{
            // Each click toggles whether the left split container's first panel is collapsed.
            if (this.splitContainerLeft.Panel1Collapsed == true)
            {
                this.splitContainerLeft.Panel1Collapsed = false;
            }
            else
            {
                this.splitContainerLeft.Panel1Collapsed = true;
            }
		}

		private void viewPanelsRightToolStripMenuItem_Click(object sender, EventArgs e)
		{
            // Each click toggles whether the right split container's second panel is collapsed.
            if (this.splitContainerRight.Panel2Collapsed == true)
            {
                this.splitContainerRight.Panel2Collapsed = false;
            }
            else
            {
                this.splitContainerRight.Panel2Collapsed = true;
            }
		}

        private void FrmMain_Shown(object sender, EventArgs e)
        {
            // The connection dialog opens modally as soon as the main window is first shown.
            this.fConnection.ShowDialog(this);
        }

        private void fileConnectToDBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This command opens the connection dialog on its login page.
            this.fConnection.TabControlSelectedIndex = (int)Classes.Enums.TabPageConnection.tabLogin;
            this.fConnection.ShowDialog(this);
        }

        /// <summary>
        /// Stores the clicked node for the context menu handlers. On a right click, the server
        /// menu's set-as-working item is disabled when the node is the current working connection.
        /// The disconnect commands and the property grid then follow whether the clicked node is a
        /// top-level server node.
        /// </summary>
        private void treeViewLeft_NodeMouseClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
        {
            selectedNode = e.Node;
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (selectedNode.Name == selectedConnection.ToString())
                {
                    cmsServer.Items["setAsWorkingServerToolStripMenuItem"].Enabled = false;
                }
                else
                {
                    cmsServer.Items["setAsWorkingServerToolStripMenuItem"].Enabled = true;
                }
            }
            // The loop stops at the top-level node matching the clicked one. Each non-matching
            // node passed before that clears the grid, so a click on a child node leaves the
            // disconnect commands disabled.
            foreach (System.Windows.Forms.TreeNode f_TreeNode in this.treeViewLeft.Nodes)
            {
                if (f_TreeNode.Name == selectedNode.Name)
                {
                    this.tsbSQLDisconnect.Enabled = true;
                    this.fileDisconnectFromDBToolStripMenuItem.Enabled = true;
                    // A top-level node's name is its connection index, so "2" selects
                    // sqlConnections[2].
                    this.propertyGridLeftPanel.SelectedObject = this.sqlConnections[Convert.ToInt32(selectedNode.Name)];
                    this.propertyGridLeftPanel.Refresh();
                    break;
                }
                else
                {
                    this.tsbSQLDisconnect.Enabled = false;
                    this.fileDisconnectFromDBToolStripMenuItem.Enabled = false;
                    this.propertyGridLeftPanel.SelectedObject = null;
                    this.propertyGridLeftPanel.Refresh();
                }
            }
        }

        /// <summary>
        /// Closes the selected server's connection, empties its slot in sqlConnections and removes
        /// its node. If it was the working connection, the first remaining server becomes the
        /// working one. If none remains, selectedConnection becomes -1 and the connection commands
        /// are disabled.
        /// </summary>
        private void fileDisconnectFromDBToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                int l_SelectedNodeName = Convert.ToInt32(this.selectedNode.Name);
                this.sqlConnections[l_SelectedNodeName].Close();
                // Setting the slot to null instead of removing it keeps every other connection at
                // the index stored in its node name.
                this.sqlConnections[l_SelectedNodeName] = null;
                this.treeViewLeft.Nodes.Remove(this.selectedNode);
                if (l_SelectedNodeName == this.selectedConnection)
                {
                    if (this.treeViewLeft.Nodes.Count > 0)
                    {
                        // The first remaining node becomes working and gets the active server
                        // icon.
                        this.selectedConnection = Convert.ToInt32(this.treeViewLeft.Nodes[0].Name);
                        this.treeViewLeft.SelectedNode = this.treeViewLeft.Nodes[0];
                        this.treeViewLeft.Nodes[0].ImageIndex = (int)Classes.Enums.TreeViewImage.SQLServerActive;
                        this.treeViewLeft.Nodes[0].SelectedImageIndex = (int)Classes.Enums.TreeViewImage.SQLServerActive;
                    }
                    else
                    {
                        this.selectedConnection = -1;
                        this.fileDisconnectFromDBToolStripMenuItem.Enabled = false;
                        this.tsbSQLDisconnect.Enabled = false;
                        this.tscbSelectDB.Enabled = false;
                    }
                }
            }
            catch(Exception ex)
            {
                // Errors from closing the connection, or from a selected node whose name is not a
                // plain number, are reported here.
                System.Windows.Forms.MessageBox.Show(ex.Source + " : " + ex.Message, "Error in closing SQL connection", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);            
            }
        }

        /// <summary>
        /// Makes the selected server the working connection. The database drop-down is refilled
        /// from the server's database list and set to its selected database, and the old and new
        /// server nodes swap their inactive and active icons.
        /// </summary>
        private void setAsWorkingServerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The old working node is looked up by its key before selectedConnection is
            // overwritten.
            System.Windows.Forms.TreeNode l_TreeNode = this.treeViewLeft.Nodes[this.selectedConnection.ToString()];
            this.selectedConnection = Convert.ToInt32(this.selectedNode.Name);
            this.tscbSelectDB.Items.Clear();
            foreach (string l_DatabaseName in this.sqlConnections[this.selectedConnection].Databases)
            {
                this.tscbSelectDB.Items.Add(l_DatabaseName);
            }
            this.tscbSelectDB.SelectedItem = this.sqlConnections[this.selectedConnection].SelectedDBName;
            l_TreeNode.ImageIndex = (int)Classes.Enums.TreeViewImage.SQLServerNotActive;
            l_TreeNode.SelectedImageIndex = (int)Classes.Enums.TreeViewImage.SQLServerNotActive;
            this.selectedNode.ImageIndex = (int)Classes.Enums.TreeViewImage.SQLServerActive;
            this.selectedNode.SelectedImageIndex = (int)Classes.Enums.TreeViewImage.SQLServerActive;
            this.treeViewLeft.SelectedNode = this.selectedNode;
        }

        private void tsbNewQuery_Click(object sender, EventArgs e)
        {
            // New tabs are refused once 127 are open.
            if (this.sqlTabControl.TabCount < 127)
            {
                this.sqlTabControl.AddNewQueryTab();
                // Called after the tab is added, so TabCount already includes it and is 1 for the
                // first tab.
                this.UpdateButtonsAfterTabPageAdded();
                this.tsbGO.Enabled = true;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(this, "Too many pages, you must close some page before adding new one", "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        private void editSelectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The edit commands act only when the selected page is a query editor; any other page
            // type falls through the switch and nothing happens.
            switch (((EditorControls.SQLTabPageParent)this.sqlTabControl.SelectedTab).PageType)
            {
                case Classes.Enums.PageType.QueryEditor:
                    {
                        ((EditorControls.SQLTabPageQueryEditor)this.sqlTabControl.SelectedTab).syntaxRichTextBox.SelectAll();
                        break;
                    }
            }
        }

        private void editCutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            switch (((EditorControls.SQLTabPageParent)this.sqlTabControl.SelectedTab).PageType)
            {
                case Classes.Enums.PageType.QueryEditor:
                    {
                        ((EditorControls.SQLTabPageQueryEditor)this.sqlTabControl.SelectedTab).syntaxRichTextBox.Cut();
                        break;
                    }
            }
        }

        private void editCopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            switch (((EditorControls.SQLTabPageParent)this.sqlTabControl.SelectedTab).PageType)
            {
                case Classes.Enums.PageType.QueryEditor:
                    {
                        ((EditorControls.SQLTabPageQueryEditor)this.sqlTabControl.SelectedTab).syntaxRichTextBox.Copy();
                        break;
                    }
            }
        }

        private void editPasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            switch (((EditorControls.SQLTabPageParent)this.sqlTabControl.SelectedTab).PageType)
            {
                case Classes.Enums.PageType.QueryEditor:
                    {
                        ((EditorControls.SQLTabPageQueryEditor)this.sqlTabControl.SelectedTab).syntaxRichTextBox.Paste();
                        break;
                    }
            }
        }

        private void editDeleteToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void editUndoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Undo and redo go straight to QueryTextBox, so the selected tab must be a query
            // editor.
            this.sqlTabControl.QueryTextBox.Undo();
        }

        private void editRedoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.sqlTabControl.QueryTextBox.Redo();
        }

        private void fileOpenQueryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opening a file is subject to the same 127-tab limit as a new query.
            if (this.sqlTabControl.TabCount < 127)
            {
                System.Windows.Forms.OpenFileDialog OpenDialog = new System.Windows.Forms.OpenFileDialog();
                OpenDialog.Filter = @"Query files (*.sql)|*.sql|Text files (*.txt)|*.txt|All files (*.*)|*.*";
                OpenDialog.Title = "Open Query";
                if (OpenDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    if (OpenDialog.FileName.Length > 0)
                    {
                        // The file's text is loaded into a new tab titled with its path, and the
                        // tab starts with no unsaved mark.
                        this.sqlTabControl.AddNewQueryTab(OpenDialog.FileName);
                        OpenDialog.Dispose();
                        this.UpdateButtonsAfterTabPageAdded();
                        this.tsbGO.Enabled = true;
                    }
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(this, "Too many pages, you must close some page before adding new one", "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
        }

        private void fileSaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Save acts only on query editors; table editor pages fall through.
            switch (((EditorControls.SQLTabPageParent)this.sqlTabControl.SelectedTab).PageType)
            {
                case Classes.Enums.PageType.QueryEditor:
                    {
                        this.SaveQueryText();
                        break;
                    }
            }
        }

        private void fileSaveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            switch (((EditorControls.SQLTabPageParent)this.sqlTabControl.SelectedTab).PageType)
            {
                case Classes.Enums.PageType.QueryEditor:
                    {
                        // Always asks for a file, even when the editor already has one. The tab is
                        // then renamed and its unsaved mark cleared, as in SaveQueryText.
                        System.Windows.Forms.SaveFileDialog SaveDialog = new System.Windows.Forms.SaveFileDialog();
                        SaveDialog.Filter = @"Query files (*.sql)|*.sql|Text files (*.txt)|*.txt|All files (*.*)|*.*";
                        SaveDialog.Title = "Save Query - " + this.sqlTabControl.SelectedTab.Text.Substring(0, this.sqlTabControl.SelectedTab.Text.Length - 1);
                        if (SaveDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                        {
                            this.sqlTabControl.QueryTextBox.SaveFile(SaveDialog.FileName, System.Windows.Forms.RichTextBoxStreamType.PlainText);
                            this.sqlTabControl.SelectedSQLTabPageSavename = SaveDialog.FileName;
                            this.sqlTabControl.SelectedTab.ToolTipText = SaveDialog.FileName;
                            if (SaveDialog.FileName.Length > 30)
                            {
                                this.sqlTabControl.SelectedTab.Text = "..." + SaveDialog.FileName.Substring(SaveDialog.FileName.Length - 30);
                            }
                            else
                            {
                                this.sqlTabControl.SelectedTab.Text = SaveDialog.FileName;
                            }
                            this.sqlTabControl.QueryTextBox.NotSavedIsMarked = false;
                        }
                        SaveDialog.Dispose();
                        break;
                    }
            }            
        }
        
        /// <summary>
        /// Saves every query editor in tab order. Editors without a file ask for one, and editors
        /// with a file are written directly. Cancelling one dialog skips that tab and moves on to
        /// the next.
        /// </summary>
        private void fileSaveAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach(EditorControls.SQLTabPageParent l_TabPage in this.sqlTabControl.TabPages)
            {
                switch(l_TabPage.PageType)
                {
                    case Classes.Enums.PageType.QueryEditor:
                        {
                            EditorControls.SQLTabPageQueryEditor l_QueryEditorTabPage = l_TabPage as EditorControls.SQLTabPageQueryEditor;
                            if(l_QueryEditorTabPage.SaveName == "")
                            {
                                System.Windows.Forms.SaveFileDialog SaveDialog = new System.Windows.Forms.SaveFileDialog();
                                SaveDialog.Filter = @"Query files (*.sql)|*.sql|Text files (*.txt)|*.txt|All files (*.*)|*.*";
                                // The '*' is dropped from the title only while the mark is
                                // present; a saved tab shows its full text.
                                if (l_QueryEditorTabPage.syntaxRichTextBox.NotSavedIsMarked)
                                {
                                    SaveDialog.Title = "Save Query - " + l_TabPage.Text.Substring(0, l_TabPage.Text.Length - 1);
                                }
                                else
                                {
                                    SaveDialog.Title = "Save Query - " + l_TabPage.Text.Substring(0, l_TabPage.Text.Length);
                                }
                                if (SaveDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                                {
                                    l_QueryEditorTabPage.syntaxRichTextBox.SaveFile(SaveDialog.FileName, System.Windows.Forms.RichTextBoxStreamType.PlainText);
                                    l_QueryEditorTabPage.SaveName = SaveDialog.FileName;
                                    l_QueryEditorTabPage.ToolTipText = SaveDialog.FileName;
                                    if (SaveDialog.FileName.Length > 30)
                                    {
                                        l_QueryEditorTabPage.Text = "..." + SaveDialog.FileName.Substring(SaveDialog.FileName.Length - 30);
                                    }
                                    else
                                    {
                                        l_QueryEditorTabPage.Text = SaveDialog.FileName;
                                    }
                                    l_QueryEditorTabPage.syntaxRichTextBox.NotSavedIsMarked = false;
                                }
                                SaveDialog.Dispose();
                            }
                            else
                            {
                                // The text is written even when the tab has no unsaved mark.
                                l_QueryEditorTabPage.syntaxRichTextBox.SaveFile(l_QueryEditorTabPage.SaveName, System.Windows.Forms.RichTextBoxStreamType.PlainText);
                                if (l_QueryEditorTabPage.Text.Substring(l_QueryEditorTabPage.Text.Length - 1, 1) == "*")
                                {
                                    l_QueryEditorTabPage.Text = l_QueryEditorTabPage.Text.Substring(0, l_QueryEditorTabPage.Text.Length - 1);
                                    l_QueryEditorTabPage.syntaxRichTextBox.NotSavedIsMarked = false;
                                }
                            }
                            break;
                        }
                }
            }            
        }

        private void fileCloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The result is ignored; a cancelled save simply leaves the tab open.
            RemoveSelectedTabPage(this, this.SelectedTabPageIndex);            
        }
       
        private void closeAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
           // Loops over a copy so the count is fixed at the number of tabs open at the start. Each
           // pass closes whichever tab is selected at that moment.
           foreach (EditorControls.SQLTabPageParent l_TabPage in new System.Collections.ArrayList(this.sqlTabControl.TabPages))
           {
               RemoveSelectedTabPage(this, this.SelectedTabPageIndex);
           }
        }

        /// <summary>
        /// Closes every tab except the selected one in TabCount - 1 passes. Each pass removes the
        /// first tab, or the second if the first is selected. For example, with tabs A, B, C and B
        /// selected, A goes first, then C at index 1.
        /// </summary>
        private void closeAllButThisToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Int32 l_TabCount = this.sqlTabControl.TabCount;
            for (int i = 0; i < l_TabCount - 1; i++)
            {
                // RemoveSelectedTabPage selects the closed tab and then restores the earlier
                // selection, so the tab kept is the same one on every pass.
                if (this.sqlTabControl.TabPages[0] == this.sqlTabControl.SelectedTab)
                {
                    RemoveSelectedTabPage(this, 1);
                }
                else
                {
                    RemoveSelectedTabPage(this, 0);
                }
            }
        }

        /// <summary>
        /// Before the window closes, the tabs are closed one at a time. The first save prompt the
        /// user cancels stops the loop and cancels the closing, leaving the remaining tabs open.
        /// </summary>
        private void FrmMain_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            Boolean l_Cancel = false;
            for (int i = this.sqlTabControl.TabCount; i > 0; i--)
            {
                // Each pass works on whichever tab is selected after the previous removal,
                // TabCount passes in all.
                EditorControls.SQLTabPageParent l_TabPage = this.sqlTabControl.SelectedTab as EditorControls.SQLTabPageParent;
                switch (l_TabPage.PageType)
                {
                    case Classes.Enums.PageType.QueryEditor:
                    case Classes.Enums.PageType.TableEditor:
                        {
                            // A false result means the user cancelled a save.
                            if (RemoveSelectedTabPage(this, this.SelectedTabPageIndex) == false)
                            {
                                l_Cancel = true;
                            }
                            break;
                        }
                }
                if (l_Cancel == true)
                {
                    break;
                }
            }

            if (l_Cancel == true)
            {
                e.Cancel = true;
            }
            else
            {
                e.Cancel = false;
            }
        }

        private void tsbGO_Click(object sender, EventArgs e)
        {
            if (this.sqlTabControl.SelectedTab is EditorControls.SQLTabPageQueryEditor)
            {
                // SelectedConnection is -1 when no server is connected, which gives the warning
                // below.
                if (this.SelectedConnection != -1)
                {
                    EditorControls.SQLTabPageQueryEditor l_TabPageQueryEditor = this.sqlTabControl.SelectedTab as EditorControls.SQLTabPageQueryEditor;
                    // An empty editor starts nothing.
                    if (l_TabPageQueryEditor.syntaxRichTextBox.Text.Length > 0)
                    {
                        l_TabPageQueryEditor.RunNewQueryThread();
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(this, "No connection created, please connect to SQL Server", "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                }
            }
        }
       
		/// <summary>
		/// Opens the table of the selected four-part node, for example "0;databases;Shop;Orders".
		/// If a tab is already editing the same connection, database and table, that tab is
		/// selected instead of opening another. Otherwise a TableContentProcess builds the page,
		/// within the 127-tab limit.
		/// </summary>
		private void openTableToolStripMenuItem_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.TreeNode l_TreeNode = this.selectedNode;
            string[] l_TreeNodeName = l_TreeNode.Name.Split(';');
            Boolean l_TablePageIsOpened = false;
            if (l_TreeNodeName.Length == 4)
            {
                if (l_TreeNodeName[1] == "databases")
                {
                    for (int i = 0; i < this.sqlTabControl.TabCount; i++)
					{
						EditorControls.SQLTabPageParent l_TabPage = this.sqlTabControl.TabPages[i] as EditorControls.SQLTabPageParent;
						// A page matches only when its connection index, database and table name
						// all equal the node's first, third and fourth parts.
						if(l_TabPage.editedObjectConn == System.Convert.ToInt32(l_TreeNodeName[0]) && 
						   l_TabPage.EditedObjectDB == l_TreeNodeName[2] && 
						   l_TabPage.editedObjectName == l_TreeNodeName[3])
						{
							this.sqlTabControl.SelectedTab = l_TabPage;
							l_TablePageIsOpened = true;
							break;
						}
					}
					if(l_TablePageIsOpened == false)
					{
						if (this.sqlTabControl.TabCount < 127)
						{
							Proceses.TableContentProcess l_TableContentProcess = new Proceses.TableContentProcess(this, l_TreeNode, l_TreeNodeName, this.sqlTabControl, false);
							l_TableContentProcess.ExecuteQuery();
						}
						else
						{
							System.Windows.Forms.MessageBox.Show(this, "Too many pages, you must close some page before adding new one", "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
						}
					}
                }
            }
		}
		
    }
}

/*
 * Opens a database connection from the settings in the connection form, stores it in the main
 * form's connection array and builds that server's tree nodes (databases and logins) in the main
 * form. StartConnection picks the first empty slot in fMain.SQLConnections, creates a SQLGlobal
 * there and, if it opened, either drops it for a matching existing connection or fills the tree
 * through the main form's delegates. Every UI change goes through Invoke on the owning form. Every
 * path of StartConnection and of UpdateComboBoxDB ends by invoking d_ConnectionThreadFinished on
 * the connection form. A connection that opens is also recorded in the XML settings file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SQLCommander.Classes;
using static SQLCommander.Classes.Enums;

namespace SQLCommander.Proceses
{
    /// <summary>
    /// Class for database connection functions
    /// </summary>
    class ConnectionProcess
    {
        /// <summary>
        /// Source of the connection string, provider, selected database name and the delegates that
        /// end the connection thread.
        /// </summary>
        private FrmConnection fConnection;
        /// <summary>
        /// Owns the shared connection array, the slot counters, the display options and the tree
        /// view delegates.
        /// </summary>
        private FrmMain fMain;
        /// <summary>
        /// Goes between provider and version in the server node label, so "srv", "sa", provider P
        /// and version "15.0" give "srv - sa (P ver. 15.0)".
        /// </summary>
        private const string c_SQLSERVER_VERSION = "ver. ";
        //
        // =========================================================================
        /// <summary>
        /// Initialize new instance of class ConnectionProcess
        /// </summary>        
        /// <param name="p_fConnection">Form connection</param>
        /// <param name="p_fMain">Form main</param>
        // =========================================================================
        public ConnectionProcess(FrmConnection p_fConnection, FrmMain p_fMain)
        {
            fConnection = p_fConnection;
            fMain = p_fMain;
        }
        //
        // =========================================================================
        /// <summary>
        /// Start connection to the database
        /// </summary>        
        // =========================================================================
        public void StartConnection()
        {
            // This compares the FreeConnection value left by an earlier call, before the loop
            // below sets it again.
            if (fMain.FreeConnection < fMain.MaxSQLConnections)
            {
                //find first empty slot
                for (int c = 0; c < fMain.SQLConnections.Length; c++) 
                {
                    // The first null slot wins, so for slots [A, null, B] the new connection goes
                    // to index 1.
                    if (fMain.SQLConnections[c] == null)
                    {
                        fMain.FreeConnection = c;
                        break;
                    }
                }                
                //create new sql connection                
                fMain.SQLConnections[fMain.FreeConnection] = new SQLGlobal(fConnection.SQLConnectionString, (SQLProvider)fConnection.SelectedProvider);
                //if connected start read properties from database
                if (fMain.SQLConnections[fMain.FreeConnection].ConnectionOpened)
                {
                    //do not create a same connection twice (check servername, provider and user)
                    bool AlreadyExist = false;
                    // Stays -1 unless a match is found.
                    int ExistingConnectionIndex = -1;
                    // Only slots below the new index are checked; they are all filled because the
                    // new index is the first null slot.
                    for (int i = 0; i < fMain.FreeConnection; i++)
                    {
                        // A duplicate means the same server name, provider and user name; the
                        // database chosen is not part of the match.
                        if (fMain.SQLConnections[i].ServerName == fMain.SQLConnections[fMain.FreeConnection].ServerName &&
                            fMain.SQLConnections[i].ServerProvider == fMain.SQLConnections[fMain.FreeConnection].ServerProvider &&
                            fMain.SQLConnections[i].UserName == fMain.SQLConnections[fMain.FreeConnection].UserName)
                        {
                            // The first match ends the search, so the lowest matching index is
                            // used.
                            AlreadyExist = true;
                            ExistingConnectionIndex = i;
                            break;
                        }
                    }
                    if (AlreadyExist)
                    {
                        // The new connection object is dropped and its slot is emptied again.
                        fMain.SQLConnections[fMain.FreeConnection] = null;
                        // FreeConnection now points at the existing slot, so the XML settings
                        // write below records that connection.
                        fMain.FreeConnection = ExistingConnectionIndex;
                        // Tree nodes are named by slot index, so the index string selects the
                        // existing server node.
                        fMain.Invoke(fMain.d_SelectTreeViewNode, ExistingConnectionIndex.ToString());
                        fMain.SelectedConnection = ExistingConnectionIndex;
                    }
                    else 
                    {
                        //treenode for server
                        TreeNode fTreeNode = new TreeNode { Name = fMain.FreeConnection.ToString(), Text = fMain.SQLConnections[fMain.FreeConnection].ServerName + " - " + fMain.SQLConnections[fMain.FreeConnection].UserName + " (" + fMain.SQLConnections[fMain.FreeConnection].ServerProvider + " " + c_SQLSERVER_VERSION + fMain.SQLConnections[fMain.FreeConnection].ServerVersion + ")" };
                        // The new server node is shown in dark red with the active server image.
                        fTreeNode.ForeColor = System.Drawing.Color.DarkRed;
                        fTreeNode.ImageIndex = (int)TreeViewImage.SQLServerActive;
                        fTreeNode.SelectedImageIndex = (int)TreeViewImage.SQLServerActive;
                        // The context menu is attached before the node is added to the tree.
                        fMain.Invoke(fMain.d_AddContextMenuStrip, TreeViewLeftContextMenuStrip.Connection, fTreeNode);
                        fMain.Invoke(fMain.d_AddTreeViewNode, fTreeNode);
                        //subnode for databases
                        SQLTreeNode fTreeNodeDB = new SQLTreeNode { Name = fMain.FreeConnection.ToString() + ";databases", ImageIndex = (int)TreeViewImage.Databases, SelectedImageIndex = (int)TreeViewImage.Databases, IsRendered = true };
                        fMain.Invoke(fMain.d_AddContextMenuStrip, TreeViewLeftContextMenuStrip.Databases, fTreeNodeDB);
                        // Database names are read from the server once and used for the child
                        // nodes and for the toolbar combo box.
                        List<string> DataBases = fMain.SQLConnections[fMain.FreeConnection].GetDatabases();
                        // The count goes into the label only when ShowDatabases is set.
                        if (fMain.ShowDatabases)
                            fTreeNodeDB.Text = "Databases (" + DataBases.Count + ")";
                        else
                            fTreeNodeDB.Text = "Databases";
                        // Node names are built as "index;databases;name", for example
                        // "0;databases;master", which ties each node to its slot.
                        fMain.Invoke(fMain.d_AddTreeViewChildNode, fTreeNode, fTreeNodeDB);
                        foreach (String DB in DataBases)
                        {
                            SQLTreeNode fTreeNodeDBItem = new SQLTreeNode { Name = fMain.FreeConnection.ToString() + ";databases;" + DB, Text = DB, ImageIndex = (int)TreeViewImage.Database, SelectedImageIndex = (int)TreeViewImage.Database, ToolTipText = fMain.FreeConnection + ";databases;" + DB };
                            fMain.Invoke(fMain.d_AddContextMenuStrip, TreeViewLeftContextMenuStrip.Database, fTreeNodeDBItem);
                            fMain.Invoke(fMain.d_AddTreeViewChildNode, fTreeNodeDB, fTreeNodeDBItem);
                            // Each database item gets a child with an empty name; its tables or
                            // other contents are not read here.
                            TreeNode fTreeNodeTemp = new TreeNode { Name = "" };
                            // The placeholder is added under the database item, not under the
                            // Databases node.
                            fMain.Invoke(fMain.d_AddTreeViewChildNode, fTreeNodeDBItem, fTreeNodeTemp);
                        }
                        //subnode for logins
                        SQLTreeNode fTreeNodeLogin = new SQLTreeNode { Name = fMain.FreeConnection.ToString() + ";logins", ImageIndex = (int)TreeViewImage.Logins, SelectedImageIndex = (int)TreeViewImage.Logins };
                        fMain.Invoke(fMain.d_AddContextMenuStrip, TreeViewLeftContextMenuStrip.Logins, fTreeNodeLogin);
                        // Logins are read the same way but are added as plain TreeNode items with
                        // no placeholder child.
                        List<String> Logins = fMain.SQLConnections[fMain.FreeConnection].GetLogins();
                        // The count goes into the label only when ShowLogins is set.
                        if (fMain.ShowLogins)
                            fTreeNodeLogin.Text = "Logins (" + Logins.Count + ")";
                        else
                            fTreeNodeLogin.Text = "Logins";
                        fMain.Invoke(fMain.d_AddTreeViewChildNode, fTreeNode, fTreeNodeLogin);
                        foreach (String Login in Logins)
                        {
                            TreeNode fTreeNodeLoginItem = new TreeNode { Name = fMain.FreeConnection.ToString() + ";logins;" + Login, Text = Login, ImageIndex = (int)TreeViewImage.Login, SelectedImageIndex = (int)TreeViewImage.Login, ToolTipText = fMain.FreeConnection + ";logins;" + Login };
                            fMain.Invoke(fMain.d_AddContextMenuStrip, TreeViewLeftContextMenuStrip.Login, fTreeNodeLoginItem);
                            fMain.Invoke(fMain.d_AddTreeViewChildNode, fTreeNodeLogin, fTreeNodeLoginItem);
                        }
                        //refresh treeview
                        fMain.Invoke(fMain.d_RefreshTreeView, fTreeNode);
                        // The new server node is selected and becomes the main form's current
                        // connection.
                        fMain.Invoke(fMain.d_SelectTreeViewNode, fMain.FreeConnection.ToString());
                        fMain.SelectedConnection = fMain.FreeConnection;
                        // The toolbar database list is filled and the database named in the
                        // connection form is passed along with it.
                        fMain.Invoke(fMain.d_UpdateToolStripComboBoxSelectedDB, DataBases, fConnection.NameOfSelectedDatabase);
                    }
                    // The connection form gets the finished signal first, and is then closed.
                    fConnection.Invoke(fConnection.d_ConnectionThreadFinished);
                    fConnection.Invoke(fConnection.d_CloseFrmConnection);           
                    // Provider, server name and user name are saved after the forms are updated.
                    XMLSettings.WriteNewConnection(fMain.XMLFilename, fMain.SQLConnections[fMain.FreeConnection].Provider, fMain.SQLConnections[fMain.FreeConnection].ServerName, fMain.SQLConnections[fMain.FreeConnection].UserName);
                }
                else
                {
                    //conection failed  
                    fMain.SQLConnections[fMain.FreeConnection] = null;
                    // A failed connection leaves its slot empty so the next attempt can use it,
                    // and the connection form stays open.
                    fConnection.Invoke(fConnection.d_ConnectionThreadFinished);                                              
                }
            }
            else
            {                
                // The message box is shown on the calling thread, not through Invoke.
                MessageBox.Show("Maximum connections was created, please close some connection !", "Error creating connection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                fConnection.Invoke(fConnection.d_ConnectionThreadFinished);
            }
        }
        //
        // =========================================================================
        /// <summary>
        /// Update combobox with database from database
        /// </summary>        
        // =========================================================================
        public void UpdateComboBoxDB()
        {            
            // A temporary connection used only to list databases; it is not stored in the main
            // form's array.
            SQLGlobal MyConnection = new SQLGlobal(fConnection.SQLConnectionString, (SQLProvider)fConnection.SelectedProvider);
            List<string> databases = MyConnection.GetDatabases();            
            // The database list goes to the connection form's combo box before the finished
            // signal.
            fConnection.Invoke(fConnection.d_UpdateComboBoxDB, databases);  
            fConnection.Invoke(fConnection.d_ConnectionThreadFinished);
        }

    }
}

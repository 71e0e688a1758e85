/*
 * Loads one level of the object tree for a server connection in the background: the databases or
 * logins of a connection, the tables of a database, or the columns of a table, chosen by the
 * refresh type. ExecuteQuery marks the node as processing and starts a BackgroundWorker; DoWork
 * fetches the list from the connection picked by nodeType[0] and hands each new child node to the
 * main form through Invoke, counting them in numOfElements. When the worker finishes, the
 * completed handler rewrites the node's label, optionally with that count, and expands it.
 * numOfElements and isErrorMessage are written by the worker and read by the completed handler,
 * which runs only after DoWork returns.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using SQLCommander.Classes;
using SQLCommander.EditorControls;

namespace SQLCommander.Proceses
{
    class DatabaseContentProcess
    {
        const string c_NORMAL_DB = "TABLE";
        const string c_SYSTEM_DB = "SYSTEM TABLE";
        
        /// <summary>
        /// Main form: supplies the connection list, the display options that decide whether counts
        /// are shown, and the delegate used to add nodes from the worker thread.
        /// </summary>
        FrmMain fMain;
        /// <summary>
        /// Path segments for the node being loaded: element 0 is parsed as the index into
        /// fMain.SQLConnections, element 2 is the database name and element 3 the table name where
        /// those levels apply.
        /// </summary>
        string[] nodeType;
        /// <summary>
        /// Starts at zero and is only incremented, once per child node added; after five databases
        /// are added the label reads "Databases (5)".
        /// </summary>
        int numOfElements;
        /// <summary>
        /// Set only in a Database refresh, when the table lookup returns a non-empty error text; it
        /// then keeps the count out of the database node's label.
        /// </summary>
        bool isErrorMessage;

        /// <summary>
        /// Context menu attached to every database, login, table and column node this class
        /// creates.
        /// </summary>
        ContextMenuStrip cms;

        BackgroundWorker bwGetTableList;

        /// <summary>
        /// Node whose children are loaded and whose label shows progress and the final count.
        /// </summary>
        SQLCommander.Classes.SQLTreeNode processingNode;
        /// <summary>
        /// Selects what DoWork fetches and how the completed handler rebuilds the label.
        /// </summary>
        Enums.TreeNodeType refreshType;

        /// <summary>
        /// Stores its arguments only; nothing is fetched until ExecuteQuery is called.
        /// </summary>
        public DatabaseContentProcess(FrmMain p_FMain, SQLCommander.Classes.SQLTreeNode p_Node, string[] p_NodeType, ContextMenuStrip p_CMS, Enums.TreeNodeType p_RefreshType)
        {
            fMain = p_FMain;
            processingNode = p_Node;
            nodeType = p_NodeType;
            cms = p_CMS;
            refreshType = p_RefreshType;
        }

        public void ExecuteQuery()
        {
            // The suffix marks the node while the worker runs; the completed handler sets the
            // whole text again for the four handled refresh types.
            processingNode.Text = processingNode.Text + " (Processing...)";

            // A fresh worker per call, so IsBusy is false at the check below and each call starts
            // one run.
            bwGetTableList = new BackgroundWorker();
            bwGetTableList.WorkerReportsProgress = true;
            bwGetTableList.WorkerSupportsCancellation = true;

            bwGetTableList.DoWork += new DoWorkEventHandler(bwGetTableList_DoWork);
            // RunWorkerCompleted is raised on the thread that called RunWorkerAsync when that
            // thread has a Windows Forms synchronization context, which is why the handler sets
            // the node text and expands it without Invoke, unlike DoWork.
            bwGetTableList.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bwGetTableList_RunWorkerCompleted);

            if (!bwGetTableList.IsBusy)
            {
                bwGetTableList.RunWorkerAsync();
            }
        }

        void bwGetTableList_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Splits the node's semicolon-separated name; a database label is taken from segment 2
            // and a table label from segment 3.
            string[] lNode = processingNode.Name.Split(';');

            switch (refreshType)
            {
                case Enums.TreeNodeType.Databases:
                    if (fMain.ShowDatabases)
                    {
                        // With ShowDatabases on and 4 databases added, the label becomes
                        // "Databases (4)"; with it off, the bare name.
                        processingNode.Text = "Databases" + " (" + numOfElements.ToString() + ")";
                    }
                    else
                    {
                        processingNode.Text = "Databases";
                    }
                    break;
                case Enums.TreeNodeType.Logins:
                    if (fMain.ShowLogins)
                    {
                        processingNode.Text = "Logins" + " (" + numOfElements.ToString() + ")";
                    }
                    else
                    {
                        processingNode.Text = "Logins";
                    }
                    break;
                case Enums.TreeNodeType.Database:
                    // On a table lookup error the label drops the count even when
                    // ShowDatabaseTables is on, whatever number of nodes was added.
                    if (!isErrorMessage)
                    {
                        if (fMain.ShowDatabaseTables)
                        {
                            processingNode.Text = lNode[2] + " (" + numOfElements.ToString() + ")";
                        }
                        else
                        {
                            processingNode.Text = lNode[2];
                        }
                    }
                    else
                    {
                        processingNode.Text = lNode[2];
                    }
                    break;
                case Enums.TreeNodeType.Table:
                    if (!isErrorMessage)
                    {
                        if (fMain.ShowTableColumns)
                        {
                            processingNode.Text = lNode[3] + " (" + numOfElements.ToString() + ")";
                        }
                        else
                        {
                            processingNode.Text = lNode[3];
                        }
                    }
                    else
                    {
                        processingNode.Text = lNode[3];
                    }
                    break;
            }

            // Expands in every case, including when no children were added.
            processingNode.Expand();
        }

        /// <summary>
        /// Runs on the worker thread: every tree change goes through fMain.Invoke, which blocks
        /// until the form's thread has run the delegate, so children are added in list order.
        /// </summary>
        void bwGetTableList_DoWork(object sender, DoWorkEventArgs e)
        {
            SQLTreeNode tNode;
            TreeNode cNode;

            switch (refreshType)
            {
                case Enums.TreeNodeType.Databases:
                    // Convert.ToInt32 throws if segment 0 is not a number; the connection at that
                    // index is asked for its database names.
                    System.Collections.Generic.List<string> listData = fMain.SQLConnections[Convert.ToInt32(nodeType[0])].GetDatabases();

                    // An empty list adds nothing and leaves numOfElements at zero.
                    if (listData.Count > 0)
                    {
                        for (int i = 0; i < listData.Count; i++)
                        {
                            tNode = new SQLTreeNode();
                            // The child's name extends the parent's path by one segment, so a
                            // later refresh on this child can read its name back from the path.
                            tNode.Name = processingNode.Name + ";" + listData[i];
                            tNode.Text = listData[i];
                            tNode.ImageIndex = (int)Enums.TreeViewImage.Database;
                            tNode.SelectedImageIndex = (int)Enums.TreeViewImage.Database;
                            tNode.ContextMenuStrip = cms;
                            numOfElements++;
                            // Parent and child are passed to the form's add-child delegate on the
                            // form's thread.
                            fMain.Invoke(fMain.d_AddTreeViewChildNode, new object[] { processingNode, tNode });

                            // add a temp node
                            cNode = new TreeNode();
                            // The placeholder child gives the database node an expand marker
                            // before its tables are loaded; logins get none and stay leaves.
                            fMain.Invoke(fMain.d_AddTreeViewChildNode, new object[] { tNode, cNode });
                        }
                    }
                    break;
                case Enums.TreeNodeType.Logins:
                    System.Collections.Generic.List<string> listLogins = fMain.SQLConnections[Convert.ToInt32(nodeType[0])].GetLogins();
                    if (listLogins.Count > 0)
                    {
                        for (int i = 0; i < listLogins.Count; i++)
                        {
                            tNode = new SQLTreeNode();
                            tNode.Name = processingNode.Name + ";" + listLogins[i];
                            tNode.Text = listLogins[i];
                            tNode.ImageIndex = (int)Enums.TreeViewImage.Login;
                            tNode.SelectedImageIndex = (int)Enums.TreeViewImage.Login;
                            tNode.ContextMenuStrip = cms;
                            numOfElements++;
                            fMain.Invoke(fMain.d_AddTreeViewChildNode, new object[] { processingNode, tNode });
                        }
                    }
                    break;
                case Enums.TreeNodeType.Database:
                    // Table list for the database named in segment 2; an error text only sets the
                    // flag, so any rows returned with it are still added below.
                    SQLTable sqlTable = fMain.SQLConnections[Convert.ToInt32(nodeType[0])].GetTables(nodeType[2]);
                    if (sqlTable.ErrorMessageText != "")
                    {
                        isErrorMessage = true;
                    }
                    // Each entry of data becomes one table node named after its TableName.
                    if (sqlTable.data.Count > 0)
                    {
                        for (int i = 0; i < sqlTable.data.Count; i++)
                        {
                            tNode = new SQLTreeNode();
                            tNode.Name = processingNode.Name + ";" + sqlTable.data[i].TableName;
                            tNode.Text = sqlTable.data[i].TableName;
                            tNode.ImageIndex = (int)Enums.TreeViewImage.Table;
                            tNode.SelectedImageIndex = (int)Enums.TreeViewImage.Table;
                            tNode.ContextMenuStrip = cms;
                            numOfElements++;
                            fMain.Invoke(fMain.d_AddTreeViewChildNode, new object[] { processingNode, tNode });

                            // add a temp node
                            cNode = new TreeNode();
                            // Same placeholder as for databases, so each table shows an expand
                            // marker before its columns are loaded.
                            fMain.Invoke(fMain.d_AddTreeViewChildNode, new object[] { tNode, cNode });
                        }
                    }
                    break;
                case Enums.TreeNodeType.Table:
                    // Columns for the database in segment 2 and the table in segment 3; column
                    // nodes get no placeholder child, so they are leaves.
                    System.Collections.Generic.List<SQLTableColumn> listTableColumns = fMain.SQLConnections[Convert.ToInt32(nodeType[0])].GetColumns(nodeType[2], nodeType[3]);
                    if (listTableColumns.Count > 0)
                    {
                        TreeNode tblNode;

                        for (int i = 0; i < listTableColumns.Count; i++)
                        {
                            tblNode = new TreeNode();
                            tblNode.Name = processingNode.Name + ";" + listTableColumns[i].Name;
                            // The label is the name followed by bracketed attributes: a non-null
                            // int primary key Id gives "Id [ PK, int, not null ]".
                            tblNode.Text = listTableColumns[i].Name + " [ ";

                            // Only primary and foreign keys add a tag; other key types add nothing
                            // here.
                            switch (listTableColumns[i].ColumnKeyType)
                            {
                                case Enums.SQLColumnKeyType.Primary:
                                    tblNode.Text = tblNode.Text + "PK, ";
                                    break;
                                case Enums.SQLColumnKeyType.Foreign:
                                    tblNode.Text = tblNode.Text + "FK, ";
                                    break;
                            }

                            // Types matched case-insensitively get a length from CharMaxLength, as
                            // in "varchar(50), "; the type keeps its original case in the label.
                            if (listTableColumns[i].Datatype.ToLower() == "char" || 
                                listTableColumns[i].Datatype.ToLower() == "varbinary" ||
                                listTableColumns[i].Datatype.ToLower() == "varchar" ||
                                listTableColumns[i].Datatype.ToLower() == "year" ||
                                listTableColumns[i].Datatype.ToLower() == "binary" ||
                                listTableColumns[i].Datatype.ToLower() == "nchar" || 
                                listTableColumns[i].Datatype.ToLower() == "nvarchar")
                            {
                                tblNode.Text = tblNode.Text + listTableColumns[i].Datatype + "(" + listTableColumns[i].CharMaxLength.ToString() + "), ";
                            }
                            else if (listTableColumns[i].Datatype.ToLower() == "decimal" || listTableColumns[i].Datatype.ToLower() == "numeric")
                            {
                                // Decimal and numeric show precision and scale: a nullable decimal
                                // Price of precision 10 and scale 2 gives "Price [ decimal(10, 2),
                                // null ]".
                                tblNode.Text = tblNode.Text + listTableColumns[i].Datatype + "(" + listTableColumns[i].NumPrecision.ToString() + ", " + 
                                               listTableColumns[i].NumScale.ToString() + "), ";
                            }
                            else
                            {
                                tblNode.Text = tblNode.Text + listTableColumns[i].Datatype + ", ";
                            }

                            if (listTableColumns[i].IsNullable)
                            {
                                tblNode.Text = tblNode.Text + "null ]";

                            }
                            else
                            {
                                tblNode.Text = tblNode.Text + "not null ]";
                            }

                            // The icon follows the key type, falling back to the plain column
                            // image.
                            switch (listTableColumns[i].ColumnKeyType)
                            {
                                case Enums.SQLColumnKeyType.Primary:
                                    tblNode.ImageIndex = (int)Enums.TreeViewImage.PrimaryKey;
                                    tblNode.SelectedImageIndex = (int)Enums.TreeViewImage.PrimaryKey;
                                    break;
                                case Enums.SQLColumnKeyType.Foreign:
                                    tblNode.ImageIndex = (int)Enums.TreeViewImage.ForeignKey;
                                    tblNode.SelectedImageIndex = (int)Enums.TreeViewImage.ForeignKey;
                                    break;
                                default:
                                    tblNode.ImageIndex = (int)Enums.TreeViewImage.Column;
                                    tblNode.SelectedImageIndex = (int)Enums.TreeViewImage.Column;
                                    break;
                            }

                            tblNode.ContextMenuStrip = cms;

                            // Identity columns are blue even when nullable; other nullable columns
                            // are gray; the rest keep the default color.
                            if (listTableColumns[i].IsIdentity)
                            {
                                tblNode.ForeColor = Color.Blue;
                            }
                            else if(listTableColumns[i].IsNullable)
                            {
                                tblNode.ForeColor = Color.Gray;
                            }

                            numOfElements++;
                            fMain.Invoke(fMain.d_AddTreeViewChildNode, new object[] { processingNode, tblNode });
                        }
                    }
                    break;
            }

            // Set after the switch for every refresh type, even when nothing was added.
            processingNode.IsRendered = true;
        }
    }
}

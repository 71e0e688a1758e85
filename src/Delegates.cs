/*
 * Declares delegate types, all returning void, whose parameters are Windows Forms tree nodes, a
 * tab page, a context-menu enum value, a node name or lists of database names; two of them take no
 * arguments at all.
 */
using System.Collections.Generic;

namespace SQLCommander
{
    public delegate void DelegateAddContextMenuStrip(SQLCommander.Classes.Enums.TreeViewLeftContextMenuStrip p_menuType, System.Windows.Forms.TreeNode p_treeNode);
    /// <summary>
    /// The parent node comes first and the node to add second.
    /// </summary>
    public delegate void DelegateAddTreeViewChildNode(System.Windows.Forms.TreeNode p_ParentTreeNode, System.Windows.Forms.TreeNode p_NewNode);
    public delegate void DelegateAddTreeViewNode(System.Windows.Forms.TreeNode p_NewNode);
    public delegate void DelegateCloseFrmConnection();
    public delegate void DelegateConnectionThreadFinished();
    public delegate void DelegateRefreshTreeView(System.Windows.Forms.TreeNode p_SelectedNode);
    public delegate void DelegateSelectTreeViewNode(string p_TreeNodeName);
    /// <summary>
    /// Unlike DelegateUpdatecbDB, this also passes the name to select from the list.
    /// </summary>
    public delegate void DelegateUpdateToolStripComboBoxSelectedDB(List<string> p_DBs, string p_SelectedName);
    public delegate void DelegateUpdatecbDB(List<string> p_DBs);
    public delegate void DelegateAddResultTabPage(System.Windows.Forms.TabPage p_TabPage);
}

/*
 * A tree node adding one public flag, IsRendered, which starts false.
 */
using System.Windows.Forms;

namespace SQLCommander.Classes
{
	/// <summary>
	/// Summary description for SQLTreeNode.
	/// </summary>
	

	public class SQLTreeNode:TreeNode
	{
		public bool IsRendered;

        public SQLTreeNode()
		{
		}
	}
}

using System.Windows.Forms;
using SQLCommander.Classes;

namespace SQLCommander.EditorControls
{
    /// <summary>
    /// Base of the pages of the main tab control: what kind of page it is and, for a table
    /// editor, which connection, database and table it edits.
    /// </summary>
    public class SQLTabPageParent : TabPage
    {
        public Enums.PageType PageType;
        public int editedObjectConn = -1;
        public string EditedObjectDB = "";
        public string editedObjectName = "";
    }
}

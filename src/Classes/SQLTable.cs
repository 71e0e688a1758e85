/*
 * Holds a query result as a list of SQLTableType entries plus error text that starts empty rather
 * than null.
 */
using System.Data.SqlClient;
using static SQLCommander.Classes.Structs;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SQLCommander.Classes
{
    public class SQLTable
    {
        public List<SQLTableType> data;
        public string ErrorMessageText;
        public SQLTable()
        {
            data = new List<SQLTableType>();
            ErrorMessageText = "";
        }
    }
}

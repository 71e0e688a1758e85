using System.Collections.Generic;

namespace SQLCommander.Classes
{
    /// <summary>
    /// Names of a table's primary key columns and of its identity (auto increment) columns,
    /// as SQLGlobal.GetPKAndIdentColNames reads them.
    /// </summary>
    public class SQLPrimarykeyColumn
    {
        public List<string> PrimaryKeyColumnNames;
        public List<string> IdentityColumnNames;

        public SQLPrimarykeyColumn()
        {
            PrimaryKeyColumnNames = new List<string>();
            IdentityColumnNames = new List<string>();
        }
    }
}

/*
 * Holds one constraint as three public fields: its name, key type and the column it applies to,
 * all set by the constructor.
 */
namespace SQLCommander.Classes
{
    class SQLTableRelationship
    {
        public string Name;
        public Enums.SQLColumnKeyType ConstraintType;
        public string ColumnName;

        public SQLTableRelationship(string p_Name, Enums.SQLColumnKeyType p_ConstraintName, string p_ColumnName)
        {
            Name = p_Name;
            ConstraintType = p_ConstraintName;
            ColumnName = p_ColumnName;
        }
    }
}

/*
 * Groups the program's named choices as enums nested inside Enums, so code refers to them as
 * Enums.PageType and so on, and defines SQLTableColumn, a mutable holder for one table column's
 * type, size, character-set and key details.
 */
using System;
using System.Data.SqlClient;


namespace SQLCommander.Classes
{
    /// <summary>
    /// Enums has no members of its own besides nested enums; each enum numbers its members from 0
    /// in declaration order, so inserting or reordering members shifts the integer that any cast or
    /// stored value maps to.
    /// </summary>
    public class Enums
    {

        public enum PageType
        {
            QueryEditor,
            TableEditor,
            TableDesigner
        }

        /// <summary>
        /// None comes first and so equals 0, which is also the value of an unassigned
        /// SQLColumnKeyType field.
        /// </summary>
        public enum SQLColumnKeyType
        {
            None,
            Primary,
            Foreign,
            Unique
        }

        public enum SQLProvider
        {
            MSSQL,
            MySQL,
            Firebird,
            MSAccess
        }

        public enum SQLAuthentication
        {
            Windows,
            SQL
        }

        public enum TreeViewImage
        {
            SQLServerActive,
            SQLServerNotActive,
            Databases,
            Database,
            Logins,
            Login,
            Table,
            TableSystem,
            PrimaryKey,
            ForeignKey,
            Column
        }

        public enum TreeNodeType
        {
            Connection,
            Databases,
            Database,
            Table,
            Logins,
            Login
        }

        public enum TreeViewLeftContextMenuStrip
        {
            Connection,
            Databases,
            Database,
            Logins,
            Login
        }

        public enum QueryType
        {
            Use,
            Dataset,
            Affect
        }

        public enum TabPageConnection
        {
            tabLogin,
            tabConnSpec,
            tabExpSet
        }


    }

    public class SQLTableColumn
    {

        /// <summary>
        /// Copies each argument into the same-named field without validation, so null strings and
        /// any integer, negative included, are kept as given.
        /// </summary>
        public SQLTableColumn(string p_Name, string p_Datatype, int p_CharMaxLength, int p_CharOctetLength, int p_NumPrecision, int p_NumScale, string p_CharSetName, string p_CollationName, bool p_IsNullable, bool p_IsIdentity, Enums.SQLColumnKeyType p_ColumnKeyType)
        {
            this.Name             = p_Name;
            this.Datatype         = p_Datatype;
            this.CharMaxLength    = p_CharMaxLength;
            this.CharOctetLength  = p_CharOctetLength;
            this.NumPrecision     = p_NumPrecision;
            this.NumScale         = p_NumScale;
            this.CharSetName      = p_CharSetName;
            this.CollationName    = p_CollationName;
            this.IsNullable       = p_IsNullable;
            this.ColumnKeyType    = p_ColumnKeyType;
            this.IsIdentity       = p_IsIdentity;
        }

        /// <summary>
        /// Every field is public and writable, so holders can change values after construction;
        /// nothing keeps them consistent with one another.
        /// </summary>
        public string                 Name;
        public string                 Datatype;
        public Int32                  CharMaxLength;
        public Int32                  CharOctetLength;
        public Int32                  NumPrecision;
        public Int32                  NumScale;
        public string                 CharSetName;
        public string                 CollationName;
        public Boolean                IsNullable;
        public Boolean                IsIdentity;
        public Enums.SQLColumnKeyType ColumnKeyType;
        /// <summary>
        /// Has no constructor parameter, so it stays null until a caller assigns it.
        /// </summary>
        public string                 ErrorMessageText;

    }
}

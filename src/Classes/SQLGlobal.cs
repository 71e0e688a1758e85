/*
 * Wraps one database server connection for an SQL editor and hides whether the server is MSSQL,
 * MySQL or Firebird behind one set of methods. The constructor stores the connection string and
 * provider, opens once to read the server name and version, parses user name, password and
 * integrated security out of the string, then closes. Each catalog method switches on the
 * provider, builds a fresh connection and command in the shared provider fields, opens, reads rows
 * with a data reader and closes in a finally block. Most methods show driver errors in a message
 * box and return whatever was read, possibly nothing. GetDataTableByQuery and AffectRecordInTable
 * reuse the connection and command fields that earlier calls left behind, so a catalog method must
 * run first, and GetDataTableByQuery itself calls GetPKAndIdentColNames, which replaces those
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
// MSSQL
using System.Data.SqlClient;
// MySQL
using MySql.Data;
using MySql.Data.MySqlClient;
// Firebird 
using FirebirdSql.Data.FirebirdClient;

namespace SQLCommander.Classes
{
    /// <summary>
    /// GetDatabases, GetTables, GetLogins, GetDataTableByQuery, AffectRecordInTable and Close
    /// handle all three providers. GetColumns and GetPKAndIdentColNames handle only MSSQL and MySQL
    /// and return empty results for Firebird.
    /// </summary>
    public class SQLGlobal
    {
        /// <summary>
        /// These queries list databases, one per provider. The Firebird query reads the monitoring
        /// table, which describes only the attached database, so GetDatabases yields a single name
        /// there.
        /// </summary>
        private const string c_MSSQL_DATABASE_COMMAND = @"SELECT name FROM master.dbo.sysdatabases";
        private const string c_MYSQL_DATABASE_COMMAND = @"SHOW DATABASES";
        private const string c_FIREBIRD_DATABASE_COMMAND = @"SELECT MON$DATABASE_NAME FROM MON$DATABASE";

        /// <summary>
        /// In the sp_tables result the table name is column 2 and the type is column 3, which
        /// GetTables reads. The doubled quotes in the verbatim string pass sp_tables the quoted
        /// type list 'SYSTEM TABLE', 'TABLE'.
        /// </summary>
        private const string c_MSSQL_TABLE_COMMAND = @"EXEC sp_tables @TABLE_TYPE = ""'SYSTEM TABLE', 'TABLE'""";
        private const string c_MYSQL_TABLE_COMMAND = @"SHOW tables";
        /// <summary>
        /// Firebird stores relation names as padded CHAR, hence TRIM. The system-flag and view
        /// filters keep user tables and drop views. No database name is needed because a Firebird
        /// connection string already names the database.
        /// </summary>
        private const string c_FIREBIRD_TABLE_COMMAND = @"SELECT TRIM(RDB$RELATION_NAME) FROM RDB$RELATIONS WHERE RDB$SYSTEM_FLAG = 0 AND RDB$VIEW_BLR IS NULL ORDER BY 1";

        private const string c_MSSQL_LOGINS_COMMAND = @"SELECT name FROM master.dbo.syslogins";
        /// <summary>
        /// This query switches to the mysql schema first and returns User and Host, which GetLogins
        /// joins as user@host.
        /// </summary>
        private const string c_MYSQL_LOGINS_COMMAND = @"USE mysql; SELECT User, Host FROM user;";
        private const string c_FIREBIRD_LOGINS_COMMAND = @"SELECT TRIM(SEC$USER_NAME) FROM SEC$USERS";

        /// <summary>
        /// START and END wrap a table name. Callers put the escaped name between them, so it lands
        /// inside the quote START opens and END closes. For example, START + Orders + END gives ...
        /// T.TABLE_NAME = 'Orders' ORDER BY ...
        /// </summary>
        private const string c_MSSQL_GET_PRIMARYKEY_COLUMNNAME_COMMAND_START = @"SELECT COLUMN_NAME FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS T INNER JOIN INFORMATION_SCHEMA.KEY_COLUMN_USAGE K ON T.CONSTRAINT_NAME = K.CONSTRAINT_NAME WHERE T.CONSTRAINT_TYPE = 'PRIMARY KEY' AND T.TABLE_NAME = '";
        private const string c_MSSQL_GET_PRIMARYKEY_COLUMNNAME_COMMAND_END = @"' ORDER BY T.TABLE_NAME, K.ORDINAL_POSITION";

        /// <summary>
        /// The identity lookup is fixed to the dbo schema and keeps only columns whose
        /// COLUMNPROPERTY IsIdentity is 1.
        /// </summary>
        private const string c_MSSQL_GET_IDENTITY_COLUMNNAME_COMMAND_START = @"SELECT COLUMN_NAME FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_SCHEMA = 'dbo' AND TABLE_NAME = '";
        private const string c_MSSQL_GET_IDENTITY_COLUMNNAME_COMMAND_END = @"' AND COLUMNPROPERTY(object_id(TABLE_NAME), COLUMN_NAME, 'IsIdentity') = 1 ORDER BY TABLE_NAME ";

        /// <summary>
        /// The three pieces are joined as START + schema + CENTER + table + END, giving
        /// TABLE_SCHEMA = 'db' AND TABLE_NAME = 't' AND COLUMN_KEY = 'PRI'. EXTRA is also selected
        /// so auto_increment columns can be spotted.
        /// </summary>
        private const string c_MYSQL_GET_PRIMARYKEY_IDENTITY_COMMAND_START = @"SELECT COLUMN_NAME, EXTRA FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_SCHEMA = '";
        private const string c_MYSQL_GET_PRIMARYKEY_IDENTITY_COMMAND_CENTER = @"' AND TABLE_NAME = '";
        private const string c_MYSQL_GET_PRIMARYKEY_IDENTITY_COMMAND_END = @"' AND COLUMN_KEY = 'PRI'";

        /// <summary>
        /// The column order here fixes the reader indexes GetColumns uses: 0 name, 1 type, 2 to 5
        /// lengths and numeric sizes, 6 charset, 7 collation, 8 nullability, 9 extra. For MSSQL,
        /// extra is the IsIdentity flag computed per column.
        /// </summary>
        private const string c_MSSQL_GET_TABLE_COLUMNS_START = @"SELECT column_name, data_type, character_maximum_length, character_octet_length, numeric_precision, numeric_scale, character_set_name, collation_name, is_nullable, COLUMNPROPERTY(object_id(TABLE_NAME), COLUMN_NAME, 'IsIdentity') AS extra FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = '";
        private const string c_MSSQL_GET_TABLE_COLUMNS_END = @"' ORDER BY ordinal_position";

        private const string c_MYSQL_GET_TABLE_COLUMNS_START = @"SELECT column_name, data_type, character_maximum_length, character_octet_length, numeric_precision, numeric_scale, character_set_name, collation_name, is_nullable, extra FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = '";
        private const string c_MYSQL_GET_TABLE_COLUMNS_END = @"' AND table_schema = @schema ORDER BY ordinal_position";

        /// <summary>
        /// There is no END constant here; GetColumns appends the escaped table name and a closing
        /// quote itself. The rows give constraint name, constraint type and column name, in that
        /// order.
        /// </summary>
        private const string c_MSSQL_GET_RELATIONSHIPS = @"SELECT t.constraint_name, constraint_type, column_name FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS T INNER JOIN INFORMATION_SCHEMA.KEY_COLUMN_USAGE K ON T.CONSTRAINT_NAME = K.CONSTRAINT_NAME WHERE T.TABLE_NAME = '";
        /// <summary>
        /// Only rows whose constraint_name is PRIMARY are returned, so every relationship built
        /// from this query is a primary key. The caller appends the schema, this END, the table and
        /// a closing quote.
        /// </summary>
        private const string c_MYSQL_GET_PRIMARY_KEYS_START = @"SELECT column_name, constraint_name FROM INFORMATION_SCHEMA.KEY_COLUMN_USAGE WHERE constraint_name = 'PRIMARY' AND constraint_schema = '";
        private const string c_MYSQL_GET_PRIMARY_KEYS_END = @"' AND table_name = '";

        /// <summary>
        /// This suffix goes after the provider name in message box captions. For example, the MSSQL
        /// provider gives the caption MSSQLConnection error.
        /// </summary>
        private const string c_SQL_MESSAGE_CONN_ERR = "Connection error ";
        /// <summary>
        /// The Set*Members parsers compare these keys exactly, case included, against the text
        /// before each '=' in the connection string.
        /// </summary>
        private const string c_MSSQL_INTEGRATED_SECURITY_TEXT = "Integrated Security";
        private const string c_MSSQL_USERNAME_TEXT = "User ID";
        private const string c_MSSQL_PASSWORD_TEXT = "Password";

        /// <summary>
        /// MySQL and Firebird use the lower-case spellings. The switch compares case-sensitively,
        /// so a key written as User ID is not picked up for these providers.
        /// </summary>
        private const string c_MYSQL_USERNAME_TEXT = "user id";
        private const string c_MYSQL_PASSWORD_TEXT = "password";

        private const string c_FIREBIRD_USERNAME_TEXT = "user id";
        private const string c_FIREBIRD_PASSWORD_TEXT = "password";

        /// <summary>
        /// This is set once in the constructor and used to build every new connection in the other
        /// methods.
        /// </summary>
        private string connectionString = "";
        /// <summary>
        /// This value chooses the branch in every switch. Values other than the three handled fall
        /// to default or match no case, so nothing runs.
        /// </summary>
        private Enums.SQLProvider provider;
        /// <summary>
        /// This is true only when the constructor's test open succeeded. That connection is closed
        /// again at once, so the flag does not mean a connection is open now.
        /// </summary>
        private bool connectionOpened;

        /// <summary>
        /// The ServerProvider getter rewrites this cache on each read.
        /// </summary>
        private string serverProvider = "";
        private string serverName = "";
        private string serverVersion = "";
        /// <summary>
        /// The connection-string parsers fill these; a field stays empty when its key is absent or
        /// the open failed before parsing.
        /// </summary>
        private string integratedSecurity = "";
        private string userName = "";
        private string password = "";
        /// <summary>
        /// Nothing inside this class fills this list; only the Databases setter writes it, and it
        /// is null until then.
        /// </summary>
        private List<string> databases;
        /// <summary>
        /// This is the current database for GetDataTableByQuery. A Use query overwrites it, and
        /// every later non-Use query switches to it before running.
        /// </summary>
        private string selectedDBName = "";

        /// <summary>
        /// These provider objects are shared by all methods. Each catalog method replaces the
        /// connection and command with new ones, so Close, GetDataTableByQuery and
        /// AffectRecordInTable act on whichever objects were created last.
        /// </summary>
        private SqlConnection mssqlConnection;
        private SqlCommand mssqlCommand;
        private SqlDataReader mssqlDataReader;
        private SqlDataAdapter mssqlDataAdapter;

        private MySqlConnection mysqlConnection;
        private MySqlCommand mysqlCommand;
        private MySqlDataReader mysqlDataReader;
        private MySqlDataAdapter mysqlDataAdapter;

        private FbConnection fbConnection;
        private FbCommand fbCommand;
        private FbDataReader fbDataReader;
        private FbDataAdapter fbDataAdapter;

        /// <summary>
        /// This is a template output parameter for SCOPE_IDENTITY(). It is built only when the
        /// MSSQL open in the constructor succeeds, and AffectRecordInTable adds a clone of it to
        /// the current command.
        /// </summary>
        private SqlParameter mssqlpar;

        public string ConnectionString
        {
            get
            {
                return connectionString;
            }
        }

        public bool ConnectionOpened
        {
            get
            {
                return connectionOpened;
            }
        }

        public string ServerName
        {
            get
            {
                return serverName;
            }
        }

        public string ServerVersion
        {
            get
            {
                return serverVersion;
            }
        }

        public string ServerProvider
        {
            get
            {
                // For the three known providers this returns the enum name. For any other value it
                // returns the cached text unchanged, which is initially empty.
                switch (provider)
                {
                    default:
                        break;
                    case Enums.SQLProvider.MSSQL:
                        serverProvider = Enums.SQLProvider.MSSQL.ToString();
                        break;
                    case Enums.SQLProvider.MySQL:
                        serverProvider = Enums.SQLProvider.MySQL.ToString();
                        break;
                    case Enums.SQLProvider.Firebird:
                        serverProvider = Enums.SQLProvider.Firebird.ToString();
                        break;
                }
                return serverProvider;
            }
        }

        public Enums.SQLProvider Provider
        {
            get
            {
                return provider;
            }
        }

        public string IntegratedSecurity
        {
            get
            {
                return integratedSecurity;
            }
        }

        public string UserName
        {
            get
            {
                return userName;
            }
        }

        public string Password
        {
            get
            {
                // The getter masks the password with one asterisk per character, so "pw" becomes
                // "**". A null password gives an empty string.
                string returnPassword = "";
                if (password != null)
                {
                    for (int s = 0; s < password.Length; s++)
                    {
                        returnPassword += "*";
                    }
                    return returnPassword;
                }
                else
                {
                    return "";
                }
            }
        }

        public List<string> Databases
        {
            get
            {
                return databases;
            }
            set
            {
                databases = value;
            }
        }

        public string SelectedDBName
        {
            get
            {
                return selectedDBName;
            }
            set
            {
                selectedDBName = value;
            }
        }

        /// <summary>
        /// Opens a connection once to read the server information
        /// </summary>
        public SQLGlobal(string p_connectionString, Enums.SQLProvider p_Provider)
        {
            // The string and provider are stored before any open attempt, so these properties hold
            // them even when the open fails. connectionOpened starts false and becomes true only
            // at the end of a successful try block.
            connectionString = p_connectionString;
            provider = p_Provider;
            connectionOpened = false;

            switch (provider)
            {
                default: break;

                case Enums.SQLProvider.MSSQL:
                    try
                    {
                        mssqlConnection = new SqlConnection(connectionString);
                        // DataSource and ServerVersion are read while the connection is open,
                        // because ServerVersion comes from the live server and a closed
                        // SqlConnection does not supply it.
                        mssqlConnection.Open();
                        // Get Server information
                        serverName = mssqlConnection.DataSource;
                        serverVersion = mssqlConnection.ServerVersion;
                        // Parsing runs only after Open succeeded. If Open fails, userName,
                        // password and integratedSecurity stay empty.
                        SetMSSQLMembers();
                        connectionOpened = true;
                        // This builds a 4-byte int output parameter named @RET_ID, which
                        // AffectRecordInTable fills with SCOPE_IDENTITY().
                        mssqlpar = new SqlParameter();
                        mssqlpar.ParameterName = "@RET_ID";
                        mssqlpar.SqlDbType = SqlDbType.Int;
                        mssqlpar.Size = 4;
                        mssqlpar.Direction = ParameterDirection.Output;
                    }
                    catch (SqlException sqlErr)
                    {
                        // Only SqlException is caught here. The failure is reported, and the
                        // object is still constructed with connectionOpened false and empty server
                        // fields.
                        MessageBox.Show(sqlErr.Source + " : " + sqlErr.Message, Enums.SQLProvider.MSSQL.ToString() + c_SQL_MESSAGE_CONN_ERR);
                    }
                    finally
                    {
                        // The finally block runs even for exceptions that are not caught above.
                        // The field is null only if the SqlConnection constructor threw before
                        // assignment.
                        if (mssqlConnection != null)
                        {
                            mssqlConnection.Close();
                        }
                    }
                    break;

                case Enums.SQLProvider.MySQL:
                    try
                    {
                        mysqlConnection = new MySqlConnection(connectionString);
                        mysqlConnection.Open();
                        // Get Server Information
                        serverName = mysqlConnection.DataSource;
                        serverVersion = mysqlConnection.ServerVersion;
                        // The MySQL parser reads only user id and password, so integratedSecurity
                        // stays empty for this provider.
                        SetMySQLMembers();
                        connectionOpened = true;
                    }
                    catch (MySqlException mysqlErr)
                    {
                        // As in the MSSQL branch, only the driver's own exception type is caught.
                        // The object still constructs with connectionOpened false.
                        MessageBox.Show(mysqlErr.Source + " : " + mysqlErr.Message, Enums.SQLProvider.MySQL.ToString() + c_SQL_MESSAGE_CONN_ERR);
                    }
                    finally
                    {
                        if (mysqlConnection != null)
                        {
                            mysqlConnection.Close();
                        }
                    }
                    break;
                case Enums.SQLProvider.Firebird:
                    try
                    {

                        fbConnection = new FbConnection(connectionString);
                        fbConnection.Open();
                        // Get Server Information
                        serverName = fbConnection.DataSource;
                        serverVersion = fbConnection.ServerVersion;
                        // The Firebird parser also reads only user id and password, with the same
                        // exact-match rule.
                        SetFirebirdMembers();
                        connectionOpened = true;
                    }
                    catch (FbException fbErr)
                    {
                        MessageBox.Show(fbErr.Source + " : " + fbErr.Message, Enums.SQLProvider.Firebird.ToString() + c_SQL_MESSAGE_CONN_ERR);
                    }
                    finally
                    {
                        if (fbConnection != null)
                        {
                            fbConnection.Close();
                        }
                    }
                    break;

            }
        }

        /// <summary>
        /// Escapes a value for use inside a quoted SQL string literal
        /// </summary>
        /// <param name="p_Value">Value to escape</param>
        private string EscapeLiteral(string p_Value)
        {
            // Doubles each single quote so the value stays inside a quoted literal: O'Brien
            // becomes O''Brien. For MySQL, backslashes are doubled too, because MySQL reads a
            // backslash inside a string literal as an escape, so a\b becomes a\\b. Neither
            // replacement adds the other's character, so their order does not matter. Null becomes
            // empty, giving ''.
            if (p_Value == null)
            {
                return "";
            }
            string escaped = p_Value.Replace("'", "''");
            if (provider == Enums.SQLProvider.MySQL)
            {
                escaped = escaped.Replace("\\", "\\\\");
            }
            return escaped;
        }

        /// <summary>
        /// Quotes a database or table name for use in a statement
        /// </summary>
        /// <param name="p_Name">Name of the Database</param>
        public string QuoteIdentifier(string p_Name)
        {
            // Wraps the name in the provider's delimiters and doubles any closing delimiter inside
            // it. For MSSQL, my]db becomes [my]]db]; for MySQL, a`b becomes `a``b`. Firebird and
            // any other provider use double quotes. Null is treated as empty, giving an empty
            // quoted name.
            string name = p_Name ?? "";
            switch (provider)
            {
                case Enums.SQLProvider.MSSQL:
                    return "[" + name.Replace("]", "]]") + "]";
                case Enums.SQLProvider.MySQL:
                    return "`" + name.Replace("`", "``") + "`";
                default:
                    return "\"" + name.Replace("\"", "\"\"") + "\"";
            }
        }

        /// <summary>
        /// Sets the MSSQL server connection internal values
        /// </summary>
        private void SetMSSQLMembers()
        {
            string[] values;
            // Splits on ';' and then '=' and keeps only the first two pieces, so a value that
            // contains '=' is cut at that point. Keys must match exactly, with no surrounding
            // spaces. For example, Data Source=srv;User ID=sa;Password=pw sets userName to sa and
            // password to pw.
            string[] connStr = ConnectionString.Split(';');
            foreach (string s in connStr)
            {
                values = s.Split('=');
                // Segments without an '=' are skipped, such as the empty piece after a trailing
                // ';'.
                if (values.Length < 2)
                {
                    continue;
                }
                string key = values[0];
                string value = values[1];
                switch (key)
                {
                    case c_MSSQL_INTEGRATED_SECURITY_TEXT:
                        integratedSecurity = value;
                        break;
                    case c_MSSQL_USERNAME_TEXT:
                        userName = value;
                        break;
                    case c_MSSQL_PASSWORD_TEXT:
                        password = value;
                        break;
                    default: break;
                }
            }
        }

        /// <summary>
        /// Sets the MySQL server connection internal values
        /// </summary>
        private void SetMySQLMembers()
        {
            string[] values;
            // Same parsing as SetMSSQLMembers, but only the lower-case user id and password keys
            // are read.
            string[] connStr = ConnectionString.Split(';');
            foreach (string s in connStr)
            {
                values = s.Split('=');
                if (values.Length < 2)
                {
                    continue;
                }
                string key = values[0];
                string value = values[1];
                switch (key)
                {
                    case c_MYSQL_USERNAME_TEXT:
                        userName = value;
                        break;
                    case c_MYSQL_PASSWORD_TEXT:
                        password = value;
                        break;
                    default: break;
                }
            }
        }

        /// <summary>
        /// Sets the Firebird server connection internal values
        /// </summary>
        private void SetFirebirdMembers()
        {
            string[] values;
            // Same parsing as SetMSSQLMembers, but only the lower-case user id and password keys
            // are read.
            string[] connStr = ConnectionString.Split(';');
            foreach (string s in connStr)
            {
                values = s.Split('=');
                if (values.Length < 2)
                {
                    continue;
                }
                string key = values[0];
                string value = values[1];
                switch (key)
                {
                    case c_FIREBIRD_USERNAME_TEXT:
                        userName = value;
                        break;
                    case c_FIREBIRD_PASSWORD_TEXT:
                        password = value;
                        break;
                    default: break;
                }
            }
        }

        /// <summary>
        /// Method that returns a list of available databases
        /// </summary>
        /// <returns></returns>
        public List<string> GetDatabases()
        {
            // Builds a new connection and command in the shared fields, reads column 0 of each row
            // and returns the names in server order. On a driver error the message box is shown
            // and the names read so far are returned, possibly none. A provider value outside the
            // three cases returns an empty list.
            List<string> dataBases = new List<string>();
            string dbName;
            switch (provider)
            {
                case Enums.SQLProvider.MSSQL:
                    mssqlConnection = new SqlConnection(connectionString);
                    mssqlCommand = new SqlCommand();
                    mssqlCommand.Connection = mssqlConnection;
                    mssqlCommand.CommandType = CommandType.Text;
                    mssqlCommand.CommandText = c_MSSQL_DATABASE_COMMAND;
                    try
                    {
                        mssqlConnection.Open();
                        mssqlDataReader = mssqlCommand.ExecuteReader();
                        // HasRows only skips the loop for an empty result; Read would return false
                        // at once anyway.
                        if (mssqlDataReader.HasRows)
                        {
                            while (mssqlDataReader.Read())
                            {
                                dbName = mssqlDataReader.GetString(0);
                                dataBases.Add(dbName);
                            }
                        }
                        mssqlDataReader.Close();
                    }
                    catch (SqlException sqlErr)
                    {
                        // The caption names the provider, and the text combines the exception's
                        // Source and Message.
                        MessageBox.Show(sqlErr.Source + " : " + sqlErr.Message, Enums.SQLProvider.MSSQL.ToString() + c_SQL_MESSAGE_CONN_ERR);
                    }
                    finally
                    {
                        mssqlConnection.Close();
                    }
                    break;

                case Enums.SQLProvider.MySQL:
                    mysqlConnection = new MySqlConnection(connectionString);
                    mysqlCommand = new MySqlCommand();
                    mysqlCommand.Connection = mysqlConnection;
                    mysqlCommand.CommandType = CommandType.Text;
                    mysqlCommand.CommandText = c_MYSQL_DATABASE_COMMAND;
                    try
                    {
                        mysqlConnection.Open();
                        mysqlDataReader = mysqlCommand.ExecuteReader();
                        if (mysqlDataReader.HasRows)
                        {
                            while (mysqlDataReader.Read())
                            {
                                dbName = mysqlDataReader.GetString(0);
                                dataBases.Add(dbName);
                            }
                        }
                        mysqlDataReader.Close();
                    }
                    catch (MySqlException mysqlErr)
                    {
                        MessageBox.Show(mysqlErr.Source + " : " + mysqlErr.Message, Enums.SQLProvider.MySQL.ToString() + c_SQL_MESSAGE_CONN_ERR);
                    }
                    finally
                    {
                        mysqlConnection.Close();
                    }
                    break;

                case Enums.SQLProvider.Firebird:
                    fbConnection = new FbConnection(connectionString);
                    fbCommand = new FbCommand();
                    fbCommand.Connection = fbConnection;
                    fbCommand.CommandType = CommandType.Text;
                    fbCommand.CommandText = c_FIREBIRD_DATABASE_COMMAND;
                    try
                    {
                        fbConnection.Open();
                        // For Firebird the monitoring query gives the attached database's name,
                        // often a file path, rather than a list of databases on the server.
                        fbDataReader = fbCommand.ExecuteReader();
                        if (fbDataReader.HasRows)
                        {
                            while (fbDataReader.Read())
                            {
                                dbName = fbDataReader.GetString(0);
                                dataBases.Add(dbName);
                            }
                        }
                        fbDataReader.Close();
                    }
                    catch (FbException fbErr)
                    {
                        MessageBox.Show(fbErr.Source + " : " + fbErr.Message, Enums.SQLProvider.Firebird.ToString() + c_SQL_MESSAGE_CONN_ERR);
                    }
                    finally
                    {
                        fbConnection.Close();
                    }
                    break;
            }
            return dataBases;
        }


        /// <summary>
        /// Method that returns a list of the tables in the provided Database
        /// </summary>
        /// <param name="p_DatabaseName">Name of the Database</param>
        /// <returns></returns>
        public SQLTable GetTables(string p_DatabaseName)
        {
            // Returns an SQLTable whose data list holds name and type pairs. The type is filled
            // only for MSSQL, from sp_tables; MySQL and Firebird get an empty type. On a driver
            // error the text goes into ErrorMessageText and a message box, so callers can tell a
            // failed listing from an empty database.
            SQLTable returnTable = new SQLTable();
            Structs.SQLTableType newTableType;
            switch (provider)
            {
                case Enums.SQLProvider.MSSQL:
                    mssqlConnection = new SqlConnection(connectionString);
                    mssqlCommand = new SqlCommand();
                    mssqlCommand.Connection = mssqlConnection;
                    mssqlCommand.CommandType = CommandType.Text;
                    // USE runs in the same batch as sp_tables, so the new connection is switched
                    // to the requested database first. The name is delimited by QuoteIdentifier.
                    mssqlCommand.CommandText = "USE " + QuoteIdentifier(p_DatabaseName) + "; " + c_MSSQL_TABLE_COMMAND;
                    try
                    {
                        mssqlConnection.Open();
                        mssqlDataReader = mssqlCommand.ExecuteReader();
                        if (mssqlDataReader.HasRows)
                        {
                            while (mssqlDataReader.Read())
                            {
                                // Column 2 is the table name and column 3 is its type text, such
                                // as TABLE or SYSTEM TABLE.
                                newTableType = new Structs.SQLTableType(mssqlDataReader.GetString(2),
                                    mssqlDataReader.GetString(3));
                                returnTable.data.Add(newTableType);
                            }
                        }
                        mssqlDataReader.Close();
                    }
                    catch (SqlException sqlErr)
                    {
                        returnTable.ErrorMessageText = sqlErr.Source + " : " + sqlErr.Message;
                        MessageBox.Show(sqlErr.Source + " : " + sqlErr.Message, Enums.SQLProvider.MSSQL.ToString() + c_SQL_MESSAGE_CONN_ERR);
                    }
                    finally
                    {
                        mssqlConnection.Close();
                    }
                    break;

                case Enums.SQLProvider.MySQL:
                    mysqlConnection = new MySqlConnection(connectionString);
                    mysqlCommand = new MySqlCommand();
                    mysqlCommand.Connection = mysqlConnection;
                    mysqlCommand.CommandType = CommandType.Text;
                    // SHOW tables lists only the current schema's tables, hence the USE in front.
                    // Each row has the table name in column 0.
                    mysqlCommand.CommandText = "USE " + QuoteIdentifier(p_DatabaseName) + "; " + c_MYSQL_TABLE_COMMAND;
                    try
                    {
                        mysqlConnection.Open();
                        mysqlDataReader = mysqlCommand.ExecuteReader();
                        if (mysqlDataReader.HasRows)
                        {
                            while (mysqlDataReader.Read())
                            {
                                newTableType = new Structs.SQLTableType(mysqlDataReader.GetString(0),
                                    "");
                                returnTable.data.Add(newTableType);
                            }
                        }
                        mysqlDataReader.Close();
                    }
                    catch (MySqlException mysqlErr)
                    {
                        returnTable.ErrorMessageText = mysqlErr.Source + " : " + mysqlErr.Message;
                        MessageBox.Show(mysqlErr.Source + " : " + mysqlErr.Message, Enums.SQLProvider.MySQL.ToString() + c_SQL_MESSAGE_CONN_ERR);
                    }
                    finally
                    {
                        mysqlConnection.Close();
                    }
                    break;

                case Enums.SQLProvider.Firebird:
                    fbConnection = new FbConnection(connectionString);
                    fbCommand = new FbCommand();
                    fbCommand.Connection = fbConnection;
                    fbCommand.CommandType = CommandType.Text;
                    // Firebird ignores p_DatabaseName, because the connection string already
                    // selects the database.
                    fbCommand.CommandText = c_FIREBIRD_TABLE_COMMAND;
                    try
                    {
                        fbConnection.Open();
                        fbDataReader = fbCommand.ExecuteReader();
                        if (fbDataReader.HasRows)
                        {
                            while (fbDataReader.Read())
                            {
                                newTableType = new Structs.SQLTableType(fbDataReader.GetString(0),
                                    "");
                                returnTable.data.Add(newTableType);
                            }
                        }
                        fbDataReader.Close();
                    }
                    catch (FbException fbErr)
                    {
                        returnTable.ErrorMessageText = fbErr.Source + " : " + fbErr.Message;
                        MessageBox.Show(fbErr.Source + " : " + fbErr.Message, Enums.SQLProvider.Firebird.ToString() + c_SQL_MESSAGE_CONN_ERR);
                    }
                    finally
                    {
                        fbConnection.Close();
                    }
                    break;

            }
            return returnTable;
        }

        /// <summary>
        /// Method that returns a list of the columns in the provided Table of the provided Database
        /// </summary>
        /// <param name="p_DatabaseName">Name of the Database</param>
        /// <param name="p_TableName">Name of the Table</param>
        /// <returns></returns>
        public List<SQLTableColumn> GetColumns(string p_DatabaseName, string p_TableName)
        {
            // Runs two queries on one open connection. The first builds the column list with every
            // key type None, the second reads constraints into relationships, and the loop at the
            // end copies key types onto columns by name. Only MSSQL and MySQL are handled; for any
            // other provider both lists stay empty and an empty list is returned.
            List<SQLTableColumn> returnList = new List<SQLTableColumn>();
            SQLTableColumn newColumn;

            List<SQLTableRelationship> relationships = new List<SQLTableRelationship>();
            SQLTableRelationship newRelationship;

            Enums.SQLColumnKeyType key;

            #region GetListOfColumnsVars
            // -1 marks a size the server reports as NULL, and "" marks a missing charset or
            // collation.
            int maxCharacterLenght = -1;
            int maxOctetLenght = -1;
            int numericPrecision = -1;
            int numericScale = -1;
            string characterSet = "";
            string collation = "";
            bool allowsNull = false;
            bool autoIdent = false;
            #endregion

            switch (provider)
            {
                case Enums.SQLProvider.MSSQL:
                    mssqlConnection = new SqlConnection(connectionString);
                    mssqlCommand = new SqlCommand();
                    mssqlCommand.Connection = mssqlConnection;
                    mssqlCommand.CommandType = CommandType.Text;
                    mssqlCommand.CommandText = "USE " + QuoteIdentifier(p_DatabaseName) + "; " + c_MSSQL_GET_TABLE_COLUMNS_START + EscapeLiteral(p_TableName) + c_MSSQL_GET_TABLE_COLUMNS_END;
                    try
                    {
                        mssqlConnection.Open();
                        mssqlDataReader = mssqlCommand.ExecuteReader();
                        if (mssqlDataReader.HasRows)
                        {
                            while (mssqlDataReader.Read())
                            {
                                #region BuildListOfColumns
                                // These values are reset for every row. Otherwise a value from the
                                // previous column would carry over when this column's field is
                                // NULL: a varchar(50) followed by an int would give the int a
                                // length of 50.
                                maxCharacterLenght = maxOctetLenght = numericPrecision = numericScale = -1;
                                characterSet = collation = "";
                                if (!mssqlDataReader.IsDBNull(2))
                                {
                                    maxCharacterLenght = mssqlDataReader.GetInt32(2);
                                }
                                if (!mssqlDataReader.IsDBNull(3))
                                {
                                    maxOctetLenght = mssqlDataReader.GetInt32(3);
                                }
                                if (!mssqlDataReader.IsDBNull(4))
                                {
                                    // SQL Server's INFORMATION_SCHEMA reports numeric_precision as
                                    // tinyint, so it is read as a byte and widened. numeric_scale
                                    // is an int and is read directly.
                                    numericPrecision = Convert.ToInt32(mssqlDataReader.GetByte(4));
                                }
                                if (!mssqlDataReader.IsDBNull(5))
                                {
                                    numericScale = mssqlDataReader.GetInt32(5);
                                }
                                if (!mssqlDataReader.IsDBNull(6))
                                {
                                    characterSet = mssqlDataReader.GetString(6);
                                }
                                if (!mssqlDataReader.IsDBNull(7))
                                {
                                    collation = mssqlDataReader.GetString(7);
                                }
                                // is_nullable holds the text YES or NO; any text other than YES
                                // counts as not nullable.
                                if (mssqlDataReader.GetString(8) == "YES")
                                {
                                    allowsNull = true;
                                }
                                else
                                {
                                    allowsNull = false;
                                }
                                // COLUMNPROPERTY returns 1 for identity columns, 0 for others and
                                // NULL when it cannot resolve the column. The NULL check comes
                                // first, so NULL counts as not identity and GetInt32 is never
                                // called on it.
                                if (!mssqlDataReader.IsDBNull(9) && mssqlDataReader.GetInt32(9) == 1)
                                {
                                    autoIdent = true;
                                }
                                else
                                {
                                    autoIdent = false;
                                }

                                newColumn = new SQLTableColumn(mssqlDataReader.GetString(0),
                                    mssqlDataReader.GetString(1), maxCharacterLenght,
                                    maxOctetLenght, numericPrecision, numericScale,
                                    characterSet, collation, allowsNull, autoIdent, Enums.SQLColumnKeyType.None);
                                returnList.Add(newColumn);
                                #endregion
                            }
                        }
                        mssqlDataReader.Close();
                        // The same command and open connection are reused for the constraint
                        // query. The first reader is closed just before, because without MARS a
                        // SqlConnection allows only one open reader.
                        mssqlCommand.CommandText = "USE " + QuoteIdentifier(p_DatabaseName) + "; " + c_MSSQL_GET_RELATIONSHIPS + EscapeLiteral(p_TableName) + "'";
                        mssqlDataReader = mssqlCommand.ExecuteReader();
                        if (mssqlDataReader.HasRows)
                        {
                            while (mssqlDataReader.Read())
                            {
                                // Maps the constraint type text to the key enum. Any other text,
                                // or a NULL type, leaves None.
                                key = Enums.SQLColumnKeyType.None;
                                if (!mssqlDataReader.IsDBNull(1))
                                {
                                    if (mssqlDataReader.GetString(1) == "PRIMARY KEY")
                                    {
                                        key = Enums.SQLColumnKeyType.Primary;
                                    }
                                    else if (mssqlDataReader.GetString(1) == "FOREIGN KEY")
                                    {
                                        key = Enums.SQLColumnKeyType.Foreign;
                                    }
                                    else if (mssqlDataReader.GetString(1) == "UNIQUE")
                                    {
                                        key = Enums.SQLColumnKeyType.Unique;
                                    }
                                    else
                                    {
                                        key = Enums.SQLColumnKeyType.None;
                                    }
                                }
                                newRelationship = new SQLTableRelationship(mssqlDataReader.GetString(0),
                                    key, mssqlDataReader.GetString(2));
                                relationships.Add(newRelationship);
                            }
                        }
                        mssqlDataReader.Close();
                    }
                    catch (SqlException sqlErr)
                    {
                        // The error text is attached to the first column only when at least one
                        // column was read; otherwise only the message box reports it. The merge
                        // loop below still runs on whatever was read.
                        if (returnList.Count > 0)
                        {
                            returnList[0].ErrorMessageText = sqlErr.Source + " : " + sqlErr.Message;
                        }
                        MessageBox.Show(sqlErr.Source + " : " + sqlErr.Message, Enums.SQLProvider.MSSQL.ToString() + c_SQL_MESSAGE_CONN_ERR);
                    }
                    finally
                    {
                        mssqlConnection.Close();
                    }
                    break;

                case Enums.SQLProvider.MySQL:
                    mysqlConnection = new MySqlConnection(connectionString);
                    mysqlCommand = new MySqlCommand();
                    mysqlCommand.Connection = mysqlConnection;
                    mysqlCommand.CommandType = CommandType.Text;
                    // The table name is escaped into the text, while the schema is bound as the
                    // @schema parameter in the next line.
                    mysqlCommand.CommandText = c_MYSQL_GET_TABLE_COLUMNS_START + EscapeLiteral(p_TableName) + c_MYSQL_GET_TABLE_COLUMNS_END;
                    mysqlCommand.Parameters.AddWithValue("@schema", p_DatabaseName);
                    try
                    {
                        mysqlConnection.Open();
                        mysqlDataReader = mysqlCommand.ExecuteReader();
                        if (mysqlDataReader.HasRows)
                        {
                            while (mysqlDataReader.Read())
                            {
                                #region BuildListOfColumns
                                maxCharacterLenght = maxOctetLenght = numericPrecision = numericScale = -1;
                                characterSet = collation = "";
                                if (!mysqlDataReader.IsDBNull(2))
                                {
                                    // MySQL reports these lengths as 64-bit values, so they are
                                    // capped at int.MaxValue before the cast. A LONGTEXT length of
                                    // 4294967295 becomes 2147483647.
                                    maxCharacterLenght = (int)Math.Min(mysqlDataReader.GetInt64(2), int.MaxValue);
                                }
                                if (!mysqlDataReader.IsDBNull(3))
                                {
                                    maxOctetLenght = (int)Math.Min(mysqlDataReader.GetInt64(3), int.MaxValue);
                                }
                                if (!mysqlDataReader.IsDBNull(4))
                                {
                                    numericPrecision = mysqlDataReader.GetInt32(4);
                                }
                                if (!mysqlDataReader.IsDBNull(5))
                                {
                                    numericScale = mysqlDataReader.GetInt32(5);
                                }
                                if (!mysqlDataReader.IsDBNull(6))
                                {
                                    characterSet = mysqlDataReader.GetString(6);
                                }
                                if (!mysqlDataReader.IsDBNull(7))
                                {
                                    collation = mysqlDataReader.GetString(7);
                                }
                                if (mysqlDataReader.GetString(8) == "YES")
                                {
                                    allowsNull = true;
                                }
                                else
                                {
                                    allowsNull = false;
                                }
                                // EXTRA holds text such as auto_increment; only an exact match
                                // marks the column as auto-identity.
                                if (mysqlDataReader.GetString(9) == "auto_increment")
                                {
                                    autoIdent = true;
                                }
                                else
                                {
                                    autoIdent = false;
                                }

                                newColumn = new SQLTableColumn(mysqlDataReader.GetString(0),
                                    mysqlDataReader.GetString(1), maxCharacterLenght,
                                    maxOctetLenght, numericPrecision, numericScale,
                                    characterSet, collation, allowsNull, autoIdent, Enums.SQLColumnKeyType.None);
                                returnList.Add(newColumn);
                                #endregion
                            }
                        }
                        mysqlDataReader.Close();
                        // The second pass reuses the command on the open connection. Here both the
                        // schema and the table are escaped into the text.
                        mysqlCommand.CommandText = c_MYSQL_GET_PRIMARY_KEYS_START + EscapeLiteral(p_DatabaseName) + c_MYSQL_GET_PRIMARY_KEYS_END + EscapeLiteral(p_TableName) + "'";
                        mysqlDataReader = mysqlCommand.ExecuteReader();
                        if (mysqlDataReader.HasRows)
                        {
                            while (mysqlDataReader.Read())
                            {
                                key = Enums.SQLColumnKeyType.None;
                                if (!mysqlDataReader.IsDBNull(1))
                                {
                                    if (mysqlDataReader.GetString(1) == "PRIMARY")
                                    {
                                        key = Enums.SQLColumnKeyType.Primary;
                                    }
                                    else
                                    {
                                        key = Enums.SQLColumnKeyType.None;
                                    }
                                }
                                // The column name is passed as both the constraint name and the
                                // column name. The merge below matches only on the column name.
                                newRelationship = new SQLTableRelationship(mysqlDataReader.GetString(0),
                                    key, mysqlDataReader.GetString(0));
                                relationships.Add(newRelationship);
                            }
                        }
                        mysqlDataReader.Close();
                    }
                    catch (MySqlException mysqlErr)
                    {
                        if (returnList.Count > 0)
                        {
                            returnList[0].ErrorMessageText = mysqlErr.Source + " : " + mysqlErr.Message;
                        }
                        MessageBox.Show(mysqlErr.Source + " : " + mysqlErr.Message, Enums.SQLProvider.MySQL.ToString() + c_SQL_MESSAGE_CONN_ERR);
                    }
                    finally
                    {
                        mysqlConnection.Close();
                    }
                    break;
            }
            // Merges by exact name. A column that matches several relationships ends with the type
            // of the last one, except that Unique rows are skipped and never overwrite. For
            // example, a column id with a PRIMARY KEY row and then a FOREIGN KEY row ends as
            // Foreign.
            for (int c = 0; c < returnList.Count; c++)
            {
                for (int r = 0; r < relationships.Count; r++)
                {
                    if (returnList[c].Name == relationships[r].ColumnName &&
                        relationships[r].ConstraintType != Enums.SQLColumnKeyType.Unique)
                    {
                        returnList[c].ColumnKeyType = relationships[r].ConstraintType;
                    }
                }
            }
            return returnList;
        }

        /// <summary>
        /// Method that returns the primary key and identity column names of the provided Table of the provided Database
        /// </summary>
        /// <param name="p_DatabaseName">Name of the Database</param>
        /// <param name="p_Table">Name of the Table</param>
        /// <returns></returns>
        public SQLPrimarykeyColumn GetPKAndIdentColNames(string p_DatabaseName, string p_Table)
        {
            // Fills two name lists on an SQLPrimarykeyColumn: primary key columns and identity
            // columns. MSSQL runs two queries on one open connection, while MySQL gets both from
            // one query. For Firebird or any other provider the empty object is returned. Driver
            // errors go to the message box, and the lists keep what was read before the error.
            SQLPrimarykeyColumn returnProps = new SQLPrimarykeyColumn();
            switch (provider)
            {
                case Enums.SQLProvider.MSSQL:
                    try
                    {
                        mssqlConnection = new SqlConnection(connectionString);
                        // Here the connection is opened before the command is built, and both
                        // queries share it.
                        mssqlConnection.Open();
                        mssqlCommand = new SqlCommand();
                        mssqlCommand.Connection = mssqlConnection;
                        mssqlCommand.CommandType = CommandType.Text;
                        // The primary key names come back in key ordinal order, so a composite key
                        // keeps its column order.
                        mssqlCommand.CommandText = "USE " + QuoteIdentifier(p_DatabaseName) + "; " + c_MSSQL_GET_PRIMARYKEY_COLUMNNAME_COMMAND_START + EscapeLiteral(p_Table) + c_MSSQL_GET_PRIMARYKEY_COLUMNNAME_COMMAND_END;
                        mssqlDataReader = mssqlCommand.ExecuteReader();
                        if (mssqlDataReader.HasRows)
                        {
                            while (mssqlDataReader.Read())
                            {
                                returnProps.PrimaryKeyColumnNames.Add(mssqlDataReader.GetString(0));
                            }
                        }
                        mssqlDataReader.Close();
                        // A new command for the identity query replaces the shared field again, on
                        // the same open connection.
                        mssqlCommand = new SqlCommand();
                        mssqlCommand.Connection = mssqlConnection;
                        mssqlCommand.CommandType = CommandType.Text;
                        mssqlCommand.CommandText = "USE " + QuoteIdentifier(p_DatabaseName) + "; " + c_MSSQL_GET_IDENTITY_COLUMNNAME_COMMAND_START + EscapeLiteral(p_Table) + c_MSSQL_GET_IDENTITY_COLUMNNAME_COMMAND_END;
                        mssqlDataReader = mssqlCommand.ExecuteReader();
                        if (mssqlDataReader.HasRows)
                        {
                            while (mssqlDataReader.Read())
                            {
                                returnProps.IdentityColumnNames.Add(mssqlDataReader.GetString(0));
                            }
                        }
                        mssqlDataReader.Close();
                    }
                    catch (SqlException sqlErr)
                    {
                        MessageBox.Show(sqlErr.Source + " : " + sqlErr.Message, Enums.SQLProvider.MSSQL.ToString() + c_SQL_MESSAGE_CONN_ERR);
                    }
                    finally
                    {
                        mssqlConnection.Close();
                    }
                    break;
                case Enums.SQLProvider.MySQL:
                    try
                    {
                        mysqlConnection = new MySqlConnection(connectionString);
                        mysqlConnection.Open();
                        mysqlCommand = new MySqlCommand();
                        mysqlCommand.Connection = mysqlConnection;
                        mysqlCommand.CommandType = CommandType.Text;
                        // The database name is used twice: delimited for USE and escaped into the
                        // TABLE_SCHEMA literal.
                        mysqlCommand.CommandText = "USE " + QuoteIdentifier(p_DatabaseName) + "; " + c_MYSQL_GET_PRIMARYKEY_IDENTITY_COMMAND_START +
                            EscapeLiteral(p_DatabaseName) + c_MYSQL_GET_PRIMARYKEY_IDENTITY_COMMAND_CENTER + EscapeLiteral(p_Table) + c_MYSQL_GET_PRIMARYKEY_IDENTITY_COMMAND_END;
                        mysqlDataReader = mysqlCommand.ExecuteReader();
                        if (mysqlDataReader.HasRows)
                        {
                            while (mysqlDataReader.Read())
                            {
                                // Every row is a primary key column, and rows whose EXTRA is
                                // auto_increment also go into the identity list. A table with id
                                // int auto_increment primary key gives id in both lists.
                                returnProps.PrimaryKeyColumnNames.Add(mysqlDataReader.GetString(0));
                                if (mysqlDataReader.GetString(1) == "auto_increment")
                                {
                                    returnProps.IdentityColumnNames.Add(mysqlDataReader.GetString(0));
                                }
                            }
                        }
                        mysqlDataReader.Close();
                    }
                    catch (MySqlException mysqlErr)
                    {
                        MessageBox.Show(mysqlErr.Source + " : " + mysqlErr.Message, Enums.SQLProvider.MySQL.ToString() + c_SQL_MESSAGE_CONN_ERR);
                    }
                    finally
                    {
                        mysqlConnection.Close();
                    }
                    break;
            }
            return returnProps;
        }

        /// <summary>
        /// Method that returns a list of logins available
        /// </summary>
        /// <returns></returns>
        public List<string> GetLogins()
        {
            // Returns login names per provider in server order. For MSSQL, names starting with ##
            // are left out. On a driver error the message box is shown and the names read so far
            // are returned.
            List<string> Logins = new List<string>();
            string loginName;
            switch (provider)
            {
                case Enums.SQLProvider.MSSQL:
                    mssqlConnection = new SqlConnection(connectionString);
                    mssqlCommand = new SqlCommand();
                    mssqlCommand.Connection = mssqlConnection;
                    mssqlCommand.CommandType = CommandType.Text;
                    mssqlCommand.CommandText = c_MSSQL_LOGINS_COMMAND;
                    try
                    {
                        mssqlConnection.Open();
                        mssqlDataReader = mssqlCommand.ExecuteReader();
                        if (mssqlDataReader.HasRows)
                        {
                            while (mssqlDataReader.Read())
                            {
                                if (!mssqlDataReader.GetString(0).StartsWith("##"))
                                {
                                    loginName = mssqlDataReader.GetString(0);
                                    Logins.Add(loginName);
                                }
                            }
                        }
                        mssqlDataReader.Close();
                    }
                    catch (SqlException sqlErr)
                    {
                        MessageBox.Show(sqlErr.Source + " : " + sqlErr.Message, Enums.SQLProvider.MSSQL.ToString() + c_SQL_MESSAGE_CONN_ERR);
                    }
                    finally
                    {
                        mssqlConnection.Close();
                    }
                    break;

                case Enums.SQLProvider.MySQL:
                    mysqlConnection = new MySqlConnection(connectionString);
                    mysqlCommand = new MySqlCommand();
                    mysqlCommand.Connection = mysqlConnection;
                    mysqlCommand.CommandType = CommandType.Text;
                    mysqlCommand.CommandText = c_MYSQL_LOGINS_COMMAND;
                    try
                    {
                        mysqlConnection.Open();
                        mysqlDataReader = mysqlCommand.ExecuteReader();
                        if (mysqlDataReader.HasRows)
                        {
                            while (mysqlDataReader.Read())
                            {
                                loginName = mysqlDataReader.GetString(0);
                                // MySQL accounts are keyed by both user and host, so they are
                                // joined: root and localhost give root@localhost.
                                loginName += "@" + mysqlDataReader.GetString(1);
                                Logins.Add(loginName);
                            }
                        }
                        mysqlDataReader.Close();
                    }
                    catch (MySqlException mysqlErr)
                    {
                        MessageBox.Show(mysqlErr.Source + " : " + mysqlErr.Message, Enums.SQLProvider.MySQL.ToString() + c_SQL_MESSAGE_CONN_ERR);
                    }
                    finally
                    {
                        mysqlConnection.Close();
                    }
                    break;
                case Enums.SQLProvider.Firebird:
                    fbConnection = new FbConnection(connectionString);
                    fbCommand = new FbCommand();
                    fbCommand.Connection = fbConnection;
                    fbCommand.CommandType = CommandType.Text;
                    fbCommand.CommandText = c_FIREBIRD_LOGINS_COMMAND;
                    try
                    {
                        fbConnection.Open();
                        fbDataReader = fbCommand.ExecuteReader();
                        if (fbDataReader.HasRows)
                        {
                            while (fbDataReader.Read())
                            {
                                // SEC$USER_NAME is trimmed in the query, so the names carry no
                                // padding.
                                loginName = fbDataReader.GetString(0);
                                Logins.Add(loginName);
                            }
                        }
                        fbDataReader.Close();
                    }
                    catch (FbException fbErr)
                    {
                        MessageBox.Show(fbErr.Source + " : " + fbErr.Message, Enums.SQLProvider.Firebird.ToString() + c_SQL_MESSAGE_CONN_ERR);
                    }
                    finally
                    {
                        fbConnection.Close();
                    }
                    break;
            }
            return Logins;
        }


        /// <summary>
        /// Method that closes a connection if still open
        /// </summary>
        public void Close()
        {
            // Closes the connection field of the current provider, which is the one created by the
            // most recent method call. The connections that earlier methods created were already
            // closed in their own finally blocks.
            switch (provider)
            {
                default: break;
                case Enums.SQLProvider.MSSQL:
                    mssqlConnection.Close();
                    break;
                case Enums.SQLProvider.MySQL:
                    mysqlConnection.Close();
                    break;
                case Enums.SQLProvider.Firebird:
                    fbConnection.Close();
                    break;
            }
        }

            /// <summary>
            /// Runs one editor query and returns its rows or a status message in an SQLDataTable. A
            /// Use query only changes the database and stores it in selectedDBName. A Dataset query
            /// fills the table through a data adapter, and any other type runs as a non-query and
            /// reports the affected row count. Driver errors go into QueryMessage, not a message
            /// box. When a table name is given, primary key and identity names are looked up at the
            /// end.
            /// </summary>
            public SQLCommander.EditorControls.SQLDataTable GetDataTableByQuery(SQLQuery p_Query, string p_DBName, string p_Tablename)
            {
                // Create a new SQLDataTable
                SQLCommander.EditorControls.SQLDataTable returnValue = new SQLCommander.EditorControls.SQLDataTable();
                // Create an integer to store execution count in.
                int returnInt = 0;
                switch (provider)
                {
                    case Enums.SQLProvider.MSSQL:
                        try
                        {
                            // This opens the connection object last stored in the field, which the
                            // constructor or a catalog method must already have created.
                            mssqlConnection.Open();
                            switch (p_Query.QueryType)
                            {
                                case Enums.QueryType.Use:
                                    // Query is of type Use, this means database must be changed
                                    selectedDBName = p_Query.QueryText.Substring(3).Trim();
                                    mssqlConnection.ChangeDatabase(selectedDBName);
                                    // Let the user know what happened
                                    returnValue.QueryMessage = "Database changed to '" + selectedDBName + "'";
                                    break;
                                default:
                                    // Change the database when one is provided
                                    mssqlConnection.ChangeDatabase(selectedDBName);
                                    if (p_DBName != "")
                                    {
                                        mssqlConnection.ChangeDatabase(p_DBName);
                                    }
                                    // check the type of query
                                    switch (p_Query.QueryType)
                                    {
                                        case Enums.QueryType.Dataset:
                                            // The shared command is used as an earlier method left
                                            // it; only its type and text are set here.
                                            mssqlCommand.CommandType = System.Data.CommandType.Text;
                                            mssqlCommand.CommandText = p_Query.QueryText;
                                            mssqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter();
                                            mssqlDataAdapter.SelectCommand = mssqlCommand;
                                            // Invariant culture makes the table's string
                                            // comparisons and sorting independent of the user's
                                            // locale.
                                            returnValue.Locale = System.Globalization.CultureInfo.InvariantCulture;
                                            mssqlDataAdapter.Fill(returnValue);
                                            // If the adapter fills 12 rows, the message reads
                                            // Query returned ( 12 ) row(s).
                                            returnValue.QueryMessage = "Query returned ( " + returnValue.Rows.Count + " ) row(s)";
                                            break;
                                        default:
                                            mssqlCommand.CommandType = System.Data.CommandType.Text;
                                            mssqlCommand.CommandText = p_Query.QueryText;
                                            // ExecuteNonQuery returns the affected row count for
                                            // INSERT, UPDATE and DELETE, and -1 for other
                                            // statements such as DDL.
                                            returnInt = mssqlCommand.ExecuteNonQuery();
                                            returnValue.QueryMessage = "Query affected ( " + returnInt + " ) row(s)";
                                            break;
                                    }
                                    break;
                            }
                        }
                        catch (SqlException sqlErr)
                        {
                            // Only SqlException is turned into the message, and the table is
                            // returned with whatever was filled.
                            returnValue.QueryMessage = sqlErr.Message;
                        }
                        finally
                        {
                            mssqlConnection.Close();
                        }
                        break;

                    case Enums.SQLProvider.MySQL:
                        try
                        {
                            // The MySQL branch follows the same steps as the MSSQL one on the
                            // shared MySQL connection field.
                            mysqlConnection.Open();
                            switch (p_Query.QueryType)
                            {
                                case Enums.QueryType.Use:
                                    // Query is of type Use, this means database must be changed
                                    selectedDBName = p_Query.QueryText.Substring(3).Trim();
                                    mysqlConnection.ChangeDatabase(selectedDBName);
                                    // Let the user know what happened
                                    returnValue.QueryMessage = "Database changed to '" + selectedDBName + "'";
                                    break;
                                default:
                                    // Change the database when one is provided
                                    mysqlConnection.ChangeDatabase(selectedDBName);
                                    if (p_DBName != "")
                                    {
                                        mysqlConnection.ChangeDatabase(p_DBName);
                                    }
                                    // check the type of query
                                    switch (p_Query.QueryType)
                                    {
                                        case Enums.QueryType.Dataset:
                                            // This branch attaches the current connection to the
                                            // command before filling.
                                            mysqlCommand.Connection = mysqlConnection;
                                            mysqlCommand.CommandType = System.Data.CommandType.Text;
                                            mysqlCommand.CommandText = p_Query.QueryText;
                                            mysqlDataAdapter = new MySql.Data.MySqlClient.MySqlDataAdapter();
                                            mysqlDataAdapter.SelectCommand = mysqlCommand;
                                            returnValue.Locale = System.Globalization.CultureInfo.InvariantCulture;
                                            mysqlDataAdapter.Fill(returnValue);
                                            returnValue.QueryMessage = "Query returned ( " + returnValue.Rows.Count + " ) row(s)";
                                            break;
                                        default:
                                            mysqlCommand.CommandType = System.Data.CommandType.Text;
                                            mysqlCommand.CommandText = p_Query.QueryText;
                                            returnInt = mysqlCommand.ExecuteNonQuery();
                                            returnValue.QueryMessage = "Query affected ( " + returnInt + " ) row(s)";
                                            break;
                                    }
                                    break;
                            }
                        }
                        catch (MySqlException mysqlErr)
                        {
                            returnValue.QueryMessage = mysqlErr.Message;
                        }
                        finally
                        {
                            mysqlConnection.Close();
                        }
                        break;

                    case Enums.SQLProvider.Firebird:
                        try
                        {
                            // The Firebird branch follows the same steps, using
                            // FbConnection.ChangeDatabase for both Use and the per-query switch.
                            fbConnection.Open();
                            switch (p_Query.QueryType)
                            {
                                case Enums.QueryType.Use:
                                    // Query is of type Use, this means database must be changed
                                    selectedDBName = p_Query.QueryText.Substring(3).Trim();
                                    fbConnection.ChangeDatabase(selectedDBName);
                                    // Let the user know what happened
                                    returnValue.QueryMessage = "Database changed to '" + selectedDBName + "'";
                                    break;
                                default:
                                    // Change the database when one is provided
                                    fbConnection.ChangeDatabase(selectedDBName);
                                    if (p_DBName != "")
                                    {
                                        fbConnection.ChangeDatabase(p_DBName);
                                    }
                                    // check the type of query
                                    switch (p_Query.QueryType)
                                    {
                                        case Enums.QueryType.Dataset:
                                            fbCommand.CommandType = System.Data.CommandType.Text;
                                            fbCommand.CommandText = p_Query.QueryText;
                                            fbDataAdapter = new FirebirdSql.Data.FirebirdClient.FbDataAdapter();
                                            fbDataAdapter.SelectCommand = fbCommand;
                                            returnValue.Locale = System.Globalization.CultureInfo.InvariantCulture;
                                            fbDataAdapter.Fill(returnValue);
                                            returnValue.QueryMessage = "Query returned ( " + returnValue.Rows.Count + " ) row(s)";
                                            break;
                                        default:
                                            fbCommand.CommandType = System.Data.CommandType.Text;
                                            fbCommand.CommandText = p_Query.QueryText;
                                            returnInt = fbCommand.ExecuteNonQuery();
                                            returnValue.QueryMessage = "Query affected ( " + returnInt + " ) row(s)";
                                            break;
                                    }
                                    break;
                            }
                        }
                        catch (FbException fbErr)
                        {
                            returnValue.QueryMessage = fbErr.Message;
                        }
                        finally
                        {
                            fbConnection.Close();
                        }
                        break;
                }
                // Check if a tablename has been provided
                if (p_Tablename != "")
                {
                    // Get all PRIMARY KEYS
                    returnValue.PrimaryKeyCol = GetPKAndIdentColNames(p_DBName, p_Tablename); ;
                }
                // Return the data table
                return returnValue;
            }

            /// <summary>
            /// Runs one data-changing statement and returns the affected row count, or the new
            /// identity value when p_RetIdentID is set. -1 means the statement did not complete.
            /// When p_Database is not empty, the connection switches to it after opening.
            /// </summary>
            public int AffectRecordInTable(string p_Database, string p_QueryText, bool p_RetIdentID)
            {
                // Return var
                int returnValue = -1;
                switch (provider)
                {
                    case Enums.SQLProvider.MSSQL:
                        mssqlCommand.CommandType = CommandType.Text;
                        if (p_RetIdentID)
                        {
                            // SCOPE_IDENTITY() is appended to the same batch, so the identity
                            // created by this statement is captured in @RET_ID. For example,
                            // INSERT INTO t(x) VALUES(1) becomes INSERT INTO t(x) VALUES(1); SET
                            // @RET_ID=SCOPE_IDENTITY().
                            mssqlCommand.CommandText = p_QueryText + "; SET @RET_ID=SCOPE_IDENTITY()";
                            if (!mssqlCommand.Parameters.Contains(mssqlpar))
                            {
                                // A SqlParameter can belong to only one parameter collection, so a
                                // clone of the template is added and becomes the new mssqlpar.
                                // Once it is in this command's collection, later calls skip this
                                // step.
                                mssqlpar = (SqlParameter)((ICloneable)mssqlpar).Clone();
                                mssqlCommand.Parameters.Add(mssqlpar);
                            }
                        }
                        else
                        {
                            mssqlCommand.CommandText = p_QueryText;
                        }
                        // The command is pointed at the shared connection field before that
                        // connection is opened below.
                        mssqlCommand.Connection = mssqlConnection;
                        try
                        {
                            mssqlConnection.Open();
                            if (p_Database != "")
                            {
                                mssqlConnection.ChangeDatabase(p_Database);
                            }
                            returnValue = mssqlCommand.ExecuteNonQuery();
                            if (p_RetIdentID)
                            {
                                // The output value is read after ExecuteNonQuery has finished and
                                // replaces the row count as the result.
                                returnValue = Convert.ToInt32(mssqlpar.Value);
                            }

                        }
                        catch (SqlException sqlErr)
                        {
                            MessageBox.Show(sqlErr.Source + " : " + sqlErr.Message, Enums.SQLProvider.MSSQL.ToString() + c_SQL_MESSAGE_CONN_ERR);
                        }
                        finally
                        {
                            mssqlConnection.Close();
                        }
                        break;

                    case Enums.SQLProvider.MySQL:

                        mysqlCommand.CommandType = CommandType.Text;
                        mysqlCommand.CommandText = p_QueryText;
                        mysqlCommand.Connection = mysqlConnection;
                        try
                        {
                            mysqlConnection.Open();
                            if (p_Database != "")
                            {
                                mysqlConnection.ChangeDatabase(p_Database);
                            }
                            returnValue = mysqlCommand.ExecuteNonQuery();
                            // LAST_INSERT_ID is tracked per connection, so it runs on the same
                            // still-open connection. It is skipped when no rows were affected, and
                            // the result is then 0.
                            if (p_RetIdentID && returnValue > 0)
                            {
                                mysqlCommand.CommandText = "SELECT LAST_INSERT_ID()";
                                returnValue = Convert.ToInt32(mysqlCommand.ExecuteScalar());
                            }
                        }
                        catch (MySqlException mysqlErr)
                        {
                            MessageBox.Show(mysqlErr.Source + " : " + mysqlErr.Message, Enums.SQLProvider.MySQL.ToString() + c_SQL_MESSAGE_CONN_ERR);
                        }
                        finally
                        {
                            mysqlConnection.Close();
                        }
                        break;

                    case Enums.SQLProvider.Firebird:
                        fbCommand.CommandType = CommandType.Text;
                        fbCommand.CommandText = p_QueryText;
                        fbCommand.Connection = fbConnection;
                        try
                        {
                            fbConnection.Open();
                            if (p_Database != "")
                            {
                                fbConnection.ChangeDatabase(p_Database);
                            }
                            // Firebird returns only the affected row count; p_RetIdentID has no
                            // effect here.
                            returnValue = fbCommand.ExecuteNonQuery();
                        }
                        catch (FbException fbErr)
                        {
                            MessageBox.Show(fbErr.Source + " : " + fbErr.Message, Enums.SQLProvider.Firebird.ToString() + c_SQL_MESSAGE_CONN_ERR);
                        }
                        finally
                        {
                            fbConnection.Close();
                        }
                        break;
                }
                // -1 remains when a driver error was caught before execution finished.
                return returnValue;
            }
        }
}

using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Windows.Forms;

namespace SQLCommander.Firebird
{
    /// <summary>
    /// Represents the Firebird Client-Specific Connection Strings
    /// </summary>
    /// There are several keywords that are recognized with the FirebirdClient.
    /// As of version 1.4.1 they are:
    /// 
    /// * User, UserID, username
    /// * Password
    /// * Database, Initial Catalog
    /// * Server, DataSource
    /// * Port
    /// * Connection Lifetime
    /// * Packet Size
    /// * Pooling
    /// * MinPoolSize
    /// * MaxPoolSize
    /// * Charset
    /// * ServerType
    /// 
    /// The most commonly used options are User, Password, DataSource, Database, Pooling, Charset and ServerType.
    /// This shows connection string that uses User, Password, Database, DataSource, Port, Pooling and Packet Size.
    /// 
    /// string connectionString = "User=SYSDBA;"
    ///     + "Password=masterkey;"
    ///     + "Database=employee.fdb;"
    ///     + "DataSource=localhost;"
    ///     + "Port=3050;"
    ///     + "Dialect=3;"
    ///     + "Charset=NONE;"
    ///     + "Role=;"
    ///     + "Connection lifetime=20;"
    ///     + "Pooling=true;"
    ///     + "MinPoolSize=0;"
    ///     + "MaxPoolSize=50;"
    ///     + "Packet Size=8192;"
    ///     + "ServerType=0";
    /// FbConnection c = new FbConnection(connectionString);
    
	internal class FirebirdConnectionStringBuilder
	{
        #region Constants
        private const string c_ERROR_MESSAGE = "Error";

        private const int c_FB_PACKET_SIZE = 8192;
        private const int c_FB_MAX_POOL_SIZE = 100;
        private const bool c_FB_POOLING = true;
        private const int c_FB_PORT = 3050;
        private const string c_FB_CHARSET = "NONE";
        private const int c_FB_DIALECT = 3;

        private const string c_FB_CS_DATABASE = "Database";
        private const string c_FB_CS_USER = "User";
        private const string c_FB_CS_PASSWORD = "Password";
        private const string c_FB_CS_DIALECT = "Dialect";
        private const string c_FB_CS_DATASOURCE = "Data Source";
        private const string c_FB_CS_PORT = "Port";
        private const string c_FB_CS_CHARSET = "Charset";
        private const string c_FB_CS_ROLE = "Role";
        private const string c_FB_CS_PACKET_SIZE = "Packet Size";
        private const string c_FB_CS_CONNECTION_LIFETIME = "Connection Lifetime";
        private const string c_FB_CS_MIN_POOL_SIZE = "MinPoolSize";
        private const string c_FB_CS_MAX_POOL_SIZE = "MaxPoolSize";
        private const string c_FB_CS_POOLING = "Pooling";
        private const string c_FB_CS_FETCH_SIZE = "Fetch Size";
        private const string c_FB_CS_SERVERTYPE = "ServerType";
        #endregion

        #region Variables
        private FbConnectionStringBuilder fbConnectionStringBuilder;
        #endregion

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the FbConnectionStringBuilder class
        /// </summary>
		public FirebirdConnectionStringBuilder()
		{
            fbConnectionStringBuilder = new FbConnectionStringBuilder();
            ConnectionString = "";
            SetMembersOnInit();
        }
        /// <summary>
        /// Initializes a new instance of the FbConnectionStringBuilder class
        /// </summary>
        /// <param name="p_ConnectionString">Existing connection string.</param>
        public FirebirdConnectionStringBuilder(string p_ConnectionString)
        {
            fbConnectionStringBuilder = new FbConnectionStringBuilder(p_ConnectionString);
            ConnectionString = p_ConnectionString;
            SetMembersOnInit(p_ConnectionString);
        }

        /// <summary>
        /// Sets the default connection string values
        /// </summary>
        private void SetMembersOnInit()
        {
            fbConnectionStringBuilder.PacketSize = c_FB_PACKET_SIZE;
            fbConnectionStringBuilder.MaxPoolSize = c_FB_MAX_POOL_SIZE;
            fbConnectionStringBuilder.Pooling = c_FB_POOLING;
            fbConnectionStringBuilder.Port = c_FB_PORT;
            fbConnectionStringBuilder.Charset = c_FB_CHARSET;
            fbConnectionStringBuilder.Dialect = c_FB_DIALECT;
        }

        private void SetMembersOnInit(string p_ConnectionString)
        {
            string[] csEntries = p_ConnectionString.Split(';');
            foreach (string csEntry in csEntries)
            {
                string[] keyValue = csEntry.Split(new char[] { '=' }, 2);
                string key = keyValue[0];
                string value = keyValue.Length > 1 ? keyValue[1] : "";

                switch (key)
                {
                    case c_FB_CS_CONNECTION_LIFETIME:
                        ConnectionLifeTime = Convert.ToInt32(value);
                        break;
                    case c_FB_CS_DATABASE:
                        Database = value;
                        break;
                    case c_FB_CS_DATASOURCE:
                        DataSource = value;
                        break;
                    case c_FB_CS_DIALECT:
                        Dialect = Convert.ToByte(value);
                        break;
                    case c_FB_CS_FETCH_SIZE:
                        FetchSize = Convert.ToInt32(value);
                        break;
                    case c_FB_CS_CHARSET:
                        Charset = value;
                        break;
                    case c_FB_CS_MAX_POOL_SIZE:
                        MaxPoolSize = Convert.ToInt32(value);
                        break;
                    case c_FB_CS_MIN_POOL_SIZE:
                        MinPoolSize = Convert.ToInt32(value);
                        break;
                    case c_FB_CS_PACKET_SIZE:
                        PacketSize = Convert.ToInt16(value);
                        break;
                    case c_FB_CS_PASSWORD:
                        Password = value;
                        break;
                    case c_FB_CS_POOLING:
                        Pooling = Convert.ToBoolean(value);
                        break;
                    case c_FB_CS_PORT:
                        Port = Convert.ToInt32(value);
                        break;
                    case c_FB_CS_ROLE:
                        Role = value;
                        break;
                    case c_FB_CS_SERVERTYPE:
                        ServerType = Convert.ToInt32(value);
                        break;
                    case c_FB_CS_USER:
                        UserID = value;
                        break;
                }
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the value of Charset connection string property.
        /// </summary>
        public string Charset
        {
            get { return fbConnectionStringBuilder.Charset; }
            set { fbConnectionStringBuilder.Charset = value; }
        }

        /// <summary>
        /// Gets or sets the value of Connection Lifetime connection string property.
        /// </summary>
        public long ConnectionLifeTime
        {
            get { return fbConnectionStringBuilder.ConnectionLifeTime; }
            set { fbConnectionStringBuilder.ConnectionLifeTime = (int)value; }
        }
        /// <summary>
        /// Gets or sets the value of Connection string.
        /// </summary>
        public string ConnectionString
        {
            get { return fbConnectionStringBuilder.ConnectionString; }
            set { fbConnectionStringBuilder.ConnectionString = value; }
        }
        /// <summary>
        /// Gets or sets the value of Connection Timeout connection string property.
        /// </summary>
        public int ConnectionTimeout
        {
            get { return fbConnectionStringBuilder.ConnectionTimeout; }
            set { fbConnectionStringBuilder.ConnectionTimeout = value; }
        }
        /// <summary>
        /// Gets or sets the value of Database connection string property.
        /// </summary>
        public string Database
        {
            get { return fbConnectionStringBuilder.Database; }
            set { fbConnectionStringBuilder.Database = value; }
        }
        /// <summary>
        /// Gets or sets the value of Data Source connection string property.
        /// </summary>
        public string DataSource 
        {
            get { return fbConnectionStringBuilder.DataSource; }
            set { fbConnectionStringBuilder.DataSource = value; }
        }
        /// <summary>
        /// Gets or sets the value of Server SQL Dialect connection string property.
        /// </summary>
        public byte Dialect
        {
            get { return (byte)fbConnectionStringBuilder.Dialect; }
            set { fbConnectionStringBuilder.Dialect = value; }
        }
        /// <summary>
        /// Gets or sets the value of Number of rows to fetch connection string property.
        /// </summary>
        public int FetchSize
        {
            get { return fbConnectionStringBuilder.FetchSize; }
            set { fbConnectionStringBuilder.FetchSize = value; }
        }
        /// <summary>
        /// Gets or sets connection transaction isolation.
        /// </summary>
        public IsolationLevel IsolationLevel
        {
            get { return fbConnectionStringBuilder.IsolationLevel; }
            set { fbConnectionStringBuilder.IsolationLevel = value; }
        }
        /// <summary>
        /// Gets or sets the value of Max Pool Size connection string property.
        /// </summary>
        public int MaxPoolSize
        {
            get { return fbConnectionStringBuilder.MaxPoolSize; }
            set { fbConnectionStringBuilder.MaxPoolSize = value; }
        }
        /// <summary>
        /// Gets or sets the value of Min Pool Size connection string property.
        /// </summary>
        public int MinPoolSize
        {
            get { return fbConnectionStringBuilder.MinPoolSize; }
            set { fbConnectionStringBuilder.MinPoolSize = value; }
        }
        /// <summary>
        /// Gets or sets the value of Packet Size connection string property.
        /// </summary>
        public short PacketSize
        {
            get { return (short)fbConnectionStringBuilder.PacketSize; }
            set { fbConnectionStringBuilder.PacketSize = value; }
        }
        /// <summary>
        /// Gets or sets the value of Password connection string property.
        /// </summary>
        public string Password
        {
            get { return fbConnectionStringBuilder.Password; }
            set { fbConnectionStringBuilder.Password = value; }
        }
        /// <summary>
        /// Gets or sets the value of Pooling connection string property.
        /// </summary>
        public bool Pooling
        {
            get { return fbConnectionStringBuilder.Pooling; }
            set { fbConnectionStringBuilder.Pooling = value; }
        }
        /// <summary>
        /// Gets or sets the value of Port connection string property.
        /// </summary>
        public int Port
        {
            get { return fbConnectionStringBuilder.Port; }
            set { fbConnectionStringBuilder.Port = value; }
        }
        /// <summary>
        /// Gets or sets the value of Role connection string property.
        /// </summary>
        public string Role
        {
            get { return fbConnectionStringBuilder.Role; }
            set { fbConnectionStringBuilder.Role = value; }
        }
        /// <summary>
        /// Gets or sets the value of Server Type connection string property.
        /// </summary>
        public int ServerType
        {
            get { return (int)fbConnectionStringBuilder.ServerType; }
            set { fbConnectionStringBuilder.ServerType = (FbServerType)value; }
        }
        /// <summary>
        /// Gets or sets the value of User connection string property.
        /// </summary>
        public string UserID
        {
            get { return fbConnectionStringBuilder.UserID; }
            set { fbConnectionStringBuilder.UserID = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Adds a new entry to the current FbConnectionStringBuilder
        /// </summary>
        /// <param name="p_Keyword">The key of the key/value pair to be added.</param>
        /// <param name="p_Value">Value of the key/value pair to be added.</param>
        public void Add(string p_Keyword, object p_Value)
        {
            try
            {
                fbConnectionStringBuilder.ConnectionString = 
                    fbConnectionStringBuilder.ConnectionString + ";" + p_Keyword + "=" + p_Value.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source + " : " + ex.Message, c_ERROR_MESSAGE);
            }
        }

        /// <summary>
        /// Clear the FbConnectionStringBuilder
        /// </summary>
        public void Clear()
        {
            fbConnectionStringBuilder.Clear();
            fbConnectionStringBuilder.PacketSize = c_FB_PACKET_SIZE;
            fbConnectionStringBuilder.MaxPoolSize = c_FB_MAX_POOL_SIZE;
            fbConnectionStringBuilder.Pooling = c_FB_POOLING;
            fbConnectionStringBuilder.Port = c_FB_PORT;
            fbConnectionStringBuilder.Charset = c_FB_CHARSET;
            fbConnectionStringBuilder.Dialect = c_FB_DIALECT;
        }

        /// <summary>
        /// Indicates whether the FbConnectionStringBuilder contains the specified keyword.
        /// </summary>
        /// <param name="p_Keyword">The keyword to locate in the FbConnectionStringBuilder.</param>
        /// <returns>True if the FbConnectionStringBuilder contains an entry with the specified key; otherwise false.</returns>
		public bool ContainsKey(string p_Keyword)
		{
            string[] csEntries = ConnectionString.Split(';');
            bool tmpResult = false;

            for (int i = 0; i < csEntries.Length; i++)
            {
                string[] keyValue = csEntries[i].Split('=');
                string key = keyValue[0];

                if (key == p_Keyword)
                {
                    tmpResult = true;
                    break;
                }
                else
                {
                    tmpResult = false;
                }
            }

            return tmpResult;
        }

        /// <summary>
        /// Removes the entry with the specified keyword from the FbConnectionStringBuilder instance.
        /// </summary>
        /// <param name="p_Keyword">The key of the key/value pair to be removed from the connection string in this FbConnectionStringBuilder.</param>
        /// <returns>true if the key existed within the connection string and was removed; false if the key did not exist.</returns>
        public bool Remove(string p_Keyword)
        {
            string[] csEntries = ConnectionString.Split(';');
            string newConnectionString = "";
            bool tmpResult = false;

            for (int i = 0; i < csEntries.Length; i++)
            {
                string[] keyValue = csEntries[i].Split('=');
                string key = keyValue[0];

                if (string.Compare(key, p_Keyword, true) != 0)
                {
                    newConnectionString = newConnectionString + csEntries[i] + ";";
                }
                else
                {
                    tmpResult = true;
                }
            }
            ConnectionString = newConnectionString;

            return tmpResult;
        }
        #endregion
    }
}

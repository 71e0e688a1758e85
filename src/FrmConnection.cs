/*
 * Gathers connection settings for an MSSQL, MySQL or Firebird server into three connection string
 * builders, one per provider. Each login and connection-spec control writes its value into the
 * builder of the provider selected in comboBoxProvider, and the Expert settings PropertyGrid edits
 * that same builder object directly. Connect and database browsing each start a background thread
 * running a ConnectionProcess, and the public delegate fields expose the callbacks that restore
 * the buttons, refill the database list or close the window. Moving off or back onto the Login tab
 * grows or shrinks the window by 160 pixels, tracked by isFormExpanded.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using SQLCommander.Proceses;
using SQLCommander.Classes;
using static SQLCommander.Classes.Enums;
using SQLCommander.Firebird;

namespace SQLCommander
{
    public partial class FrmConnection : Form
    {
        /// <summary>
        /// Each provider has its own builder that lives as long as the form, so values typed for
        /// one provider survive a switch to another provider and back; buttonResetAll_Click is the
        /// only place that clears all of them.
        /// </summary>
        private SqlConnectionStringBuilder MSSQLConnStrBuilder = new SqlConnectionStringBuilder();
        /// <summary>
        /// The MySQL path never writes packet size, replication or encryption into this builder,
        /// matching the controls that comboBoxProvider_SelectedIndexChanged disables for MySQL.
        /// </summary>
        private MySql.Data.MySqlClient.MySqlConnectionStringBuilder MySQLConnStrBuilder = new MySql.Data.MySqlClient.MySqlConnectionStringBuilder();
        /// <summary>
        /// Besides pooling, timeout and pool sizes, this builder also takes the packet size,
        /// narrowed to Int16 on every write.
        /// </summary>
        private FirebirdConnectionStringBuilder FBConnStringBuilder = new FirebirdConnectionStringBuilder();
        /// <summary>
        /// Vertical pixels added to the window, the tab control and the three bottom buttons when
        /// leaving the Login tab. With the designer sizes the tab control grows from 256 to 416
        /// pixels high and the buttons move from Y 335 to 495, which leaves room for the Reset All
        /// buttons placed at Y 354 inside tab pages that are otherwise 230 pixels high.
        /// </summary>
        private const Int32 c_MAIN_FORM_SIZE_DIFFERENCE = 160;
        /// <summary>
        /// Used both as a combo box index and as the selectedProvider value, so the order of items
        /// added in SetControlsOnStartup must match the SQLProvider values.
        /// </summary>
        private const Int32 c_PROVIDER = 0; // 0=MSSQL 1=MYSQL 2=FIREBIRD
        /// <summary>
        /// The index doubles as a SQLAuthentication value, matching the order of the two items the
        /// designer puts in comboBoxAuthentication.
        /// </summary>
        private const Int32 c_AUTHENTICATION = 0; // 0=Windows 1=SQL
        /// <summary>
        /// The three provider texts are added in this order, so their positions are the indices
        /// compared against SQLProvider throughout the form.
        /// </summary>
        private const String c_COMBOBOX_PROVIDER_ITEM_MSSQL = "MSSQL Server";
        private const String c_COMBOBOX_PROVIDER_ITEM_MYSQL = "MySQL Server";
        private const String c_COMBOBOX_PROVIDER_ITEM_FIREBIRD = "Firebird Server (Beta)";
        /// <summary>
        /// Placeholder kept as the first database item; saveConnectionSpecs never copies it into a
        /// builder.
        /// </summary>
        private const String c_COMBOBOX_DB_NONE_TEXT = "<None>";
        /// <summary>
        /// Placeholder kept as the last database item; selecting the last index starts a background
        /// listing of the server's databases.
        /// </summary>
        private const String c_COMBOBOX_DB_BOWSE_TEXT = "<Browse Current Server...>";
        /// <summary>
        /// Name given to both the connect thread and the database-listing thread.
        /// </summary>
        private const String c_CONNECTION_THREAD_NAME = "SQL Connection thread";
        /// <summary>
        /// The Cancel button reads Close while idle and Cancel while a worker thread runs;
        /// threadFinished switches it back to Close.
        /// </summary>
        private const String c_BUTTON_CANCEL_TEXT_CLOSE = "Close";
        private const String c_BUTTON_CANCEL_TEXT_CANCEL = "Cancel";
        private const String c_USERNAME_PASSWORD_REQUIRED_CAPTION = "Firebird connection Error";
        private const String c_USERNAME_PASSWORD_REQUIRED_ERRMESSAGE = "Username of Password cannot be empty !";
        /// <summary>
        /// True while the window carries the extra 160 pixels; both the tab handler and the
        /// TabControlSelectedIndex setter test it so the size change is applied at most once in
        /// each direction.
        /// </summary>
        private Boolean isFormExpanded;
        /// <summary>
        /// Set only at startup and in comboBoxProvider_SelectedIndexChanged; it decides which
        /// builder SQLConnectionString and ServerName read.
        /// </summary>
        private Int32 selectedProvider;
        /// <summary>
        /// Set by buttonConnect_Click from the selected item and by
        /// comboBoxDatabase_SelectedIndexChanged, and handed out through NameOfSelectedDatabase.
        /// </summary>
        private String nameOfSelectedDB;
        /// <summary>
        /// Last worker thread started by Connect or by database browsing; buttonCancel_Click uses
        /// it to choose between aborting work and closing the window. Only one reference is kept,
        /// so each new start replaces the previous one.
        /// </summary>
        private System.Threading.Thread t_ConnectionThread;
        /// <summary>
        /// Passed to each ConnectionProcess and used to find the XML file holding recent
        /// connections.
        /// </summary>
        private FrmMain fMain;

        /// <summary>
        /// These public fields let code outside the form reach the private UpdateComboBoxDB,
        /// threadFinished and closeFrmConnection; they are bound in the constructor and stay null
        /// until its end.
        /// </summary>
        public DelegateUpdatecbDB d_UpdateComboBoxDB;
        public DelegateConnectionThreadFinished d_ConnectionThreadFinished;
        public DelegateCloseFrmConnection d_CloseFrmConnection;

        #region PROPERTIES

        /// <summary>
        /// Lets callers switch tabs while keeping the layout consistent: the window is resized
        /// first and SelectedIndex is assigned last.
        /// </summary>
        public Int32 TabControlSelectedIndex
        {
            get { return this.tabControlMainForm.SelectedIndex; }
            set
            {
                switch (value)
                {
                    // Moving to Login shrinks the window only if it is currently expanded, so
                    // repeated calls never shrink it twice.
                    case (int)TabPageConnection.tabLogin:
                        //TabPage login
                        if (this.isFormExpanded)
                        {
                            this.buttonConnect.Location = new System.Drawing.Point(this.buttonConnect.Location.X, this.buttonConnect.Location.Y - c_MAIN_FORM_SIZE_DIFFERENCE);
                            this.buttonCancel.Location = new System.Drawing.Point(this.buttonCancel.Location.X, this.buttonCancel.Location.Y - c_MAIN_FORM_SIZE_DIFFERENCE);
                            this.buttonHelp.Location = new System.Drawing.Point(this.buttonHelp.Location.X, this.buttonHelp.Location.Y - c_MAIN_FORM_SIZE_DIFFERENCE);
                            this.tabControlMainForm.Size = new Size(this.tabControlMainForm.Size.Width, this.tabControlMainForm.Size.Height - c_MAIN_FORM_SIZE_DIFFERENCE);
                            this.Size = new Size(this.Size.Width, this.Size.Height - c_MAIN_FORM_SIZE_DIFFERENCE);
                            this.isFormExpanded = false;
                        }
                        break;

                    default:
                        //all other tabpages

                        if (this.isFormExpanded == false)
                        {
                            // Growing by 160 from the designer layout moves Connect from Y 335 to
                            // 495 and raises the tab control and window height by the same amount.
                            this.buttonConnect.Location = new System.Drawing.Point(this.buttonConnect.Location.X, this.buttonConnect.Location.Y + c_MAIN_FORM_SIZE_DIFFERENCE);
                            this.buttonCancel.Location = new System.Drawing.Point(this.buttonCancel.Location.X, this.buttonCancel.Location.Y + c_MAIN_FORM_SIZE_DIFFERENCE);
                            this.buttonHelp.Location = new System.Drawing.Point(this.buttonHelp.Location.X, this.buttonHelp.Location.Y + c_MAIN_FORM_SIZE_DIFFERENCE);
                            this.tabControlMainForm.Size = new Size(this.tabControlMainForm.Size.Width, this.tabControlMainForm.Size.Height + c_MAIN_FORM_SIZE_DIFFERENCE);
                            this.Size = new Size(this.Size.Width, this.Size.Height + c_MAIN_FORM_SIZE_DIFFERENCE);
                            // Refreshing makes the Expert settings grid show builder values that
                            // changed while it was hidden.
                            this.propertyGridExpSet.Refresh();
                            this.isFormExpanded = true;
                        }
                        break;
                }
                // Because isFormExpanded was already updated, the SelectedIndexChanged handler
                // this assignment can raise finds the layout in the right state and does not shift
                // it again; it still reloads the login fields or the connection specs.
                this.tabControlMainForm.SelectedIndex = value;
            }
        }
        /// <summary>
        /// Connection string buffer of selected SQL provider
        /// </summary>
        public String SQLConnectionString
        {
            // Returns the connection string of the builder chosen by selectedProvider, or an empty
            // string if the value matches no provider. The database text on the Connection
            // specifications tab reaches the builder only through saveConnectionSpecs, so it
            // appears here only after that has run.
            get
            {
                String ConnStr = "";
                switch (this.SelectedProvider)
                {
                    case (int)SQLProvider.MSSQL:
                        ConnStr = this.MSSQLConnStrBuilder.ConnectionString;
                        break;
                    case (int)SQLProvider.MySQL:
                        ConnStr = this.MySQLConnStrBuilder.ConnectionString;
                        break;
                    case (int)SQLProvider.Firebird:
                        ConnStr = this.FBConnStringBuilder.ConnectionString;
                        break;
                }
                return ConnStr;
            }
        }
        /// <summary>
        /// Name of the selected server by user in this connection window
        /// </summary>
        public String ServerName
        {
            // DataSource for MSSQL and Firebird, Server for MySQL, and an empty string for an
            // unknown provider.
            get
            {
                String Server = "";
                switch (this.SelectedProvider)
                {
                    case (int)SQLProvider.MSSQL:
                        Server = this.MSSQLConnStrBuilder.DataSource;
                        break;
                    case (int)SQLProvider.MySQL:
                        Server = this.MySQLConnStrBuilder.Server;
                        break;
                    case (int)SQLProvider.Firebird:
                        Server = this.FBConnStringBuilder.DataSource;
                        break;
                }
                return Server;
            }
        }
        /// <summary>
        /// Selected SQL server provider
        /// </summary>
        public Int32 SelectedProvider
        {
            get { return this.selectedProvider; }
        }
        /// <summary>
        /// Name of the database what user selected in this connection window
        /// </summary>
        public String NameOfSelectedDatabase
        {
            get { return this.nameOfSelectedDB; }
        }
        #endregion PROPERTIES

        #region CONSTRUCTOR & INIT_WINDOW
        /// <summary>
        /// Constructor for form connection
        /// </summary>
        /// <param name="p_fMain">User main form class</param>
        public FrmConnection(FrmMain p_fMain)
        {
            // Controls must exist before SetControlsOnStartup touches them; the selection changes
            // made there already run the designer-wired handlers, which write into the MSSQL
            // builder before fMain is assigned.
            this.InitializeComponent();
            //SET INITIAL CONTROL STATE
            this.SetControlsOnStartup();
            this.fMain = p_fMain;
            //Delegates
            this.d_UpdateComboBoxDB = new DelegateUpdatecbDB(this.UpdateComboBoxDB);
            this.d_ConnectionThreadFinished = new DelegateConnectionThreadFinished(this.threadFinished);
            this.d_CloseFrmConnection = new DelegateCloseFrmConnection(this.closeFrmConnection);
        }
        /// <summary>
        /// Setting controls on first window view
        /// </summary>
        private void SetControlsOnStartup()
        {
            //COMBOBOX - PROVIDER
            //default provider is MSSQL
            this.comboBoxProvider.Items.Add(c_COMBOBOX_PROVIDER_ITEM_MSSQL);
            this.comboBoxProvider.Items.Add(c_COMBOBOX_PROVIDER_ITEM_MYSQL);
            // Item positions must equal the SQLProvider values. Setting
            // comboBoxProvider.SelectedIndex below raises comboBoxProvider_SelectedIndexChanged,
            // which enables the MSSQL controls and binds propertyGridExpSet to the MSSQL builder;
            // setting comboBoxAuthentication.SelectedIndex raises its handler, which turns
            // integrated security on.
            this.comboBoxProvider.Items.Add(c_COMBOBOX_PROVIDER_ITEM_FIREBIRD);
            //Disable remember pass
            this.checkBoxRemPass.Enabled =
            //Disable username and password
            this.labelUserName.Enabled =
            this.labelPassword.Enabled =
            this.comboBoxUserName.Enabled =
            this.textBoxPassword.Enabled = false;
            //SET Provider
            this.comboBoxProvider.SelectedIndex =
            this.selectedProvider = c_PROVIDER;
            //Set atuhentication
            this.comboBoxAuthentication.SelectedIndex = c_AUTHENTICATION;
            //Connect button
            if (this.comboBoxServerName.Text == "")
            {
                // The designer gives comboBoxServerName no text, so Connect normally starts
                // disabled; comboBoxServerName_TextChanged enables it once a name is typed.
                this.buttonConnect.Enabled = false;
            }
            else
            {
                this.buttonConnect.Enabled = true;
            }
            //setting up authentication
            if (comboBoxAuthentication.SelectedIndex == (int)SQLAuthentication.Windows)
            {
                // Repeats what the authentication handler did, so the builder agrees with the
                // combo box even if that handler did not run.
                this.MSSQLConnStrBuilder.IntegratedSecurity = true;
            }
            else
            {
                this.MSSQLConnStrBuilder.IntegratedSecurity = false;
            }
            //ADD - default - Database
            this.comboBoxDatabase.Items.AddRange(new object[] { c_COMBOBOX_DB_NONE_TEXT, c_COMBOBOX_DB_BOWSE_TEXT });
            //DEFAULT SETTINGS
            this.numericUpDownNetworkPacketSize.Value = MSSQLConnStrBuilder.PacketSize;
            // Copies the MSSQL builder's values into the spec controls; assignments that change a
            // numeric value, pooling or replication raise their change handlers, which write the
            // value back into the MSSQL builder because MSSQL is selected. The values must fit the
            // designer ranges (packet size 0 to 32768, timeout 0 to 120, pool sizes 0 to 4096) or
            // NumericUpDown throws ArgumentOutOfRangeException.
            this.numericUpDownConnectionTimeout.Value = MSSQLConnStrBuilder.ConnectTimeout;
            this.numericUpDownMinPoolSize.Value = MSSQLConnStrBuilder.MinPoolSize;
            this.numericUpDownMaxPoolSize.Value = MSSQLConnStrBuilder.MaxPoolSize;
            this.checkBoxPooling.Checked = MSSQLConnStrBuilder.Pooling;
            this.checkBoxReplication.Checked = MSSQLConnStrBuilder.Replication;
            this.checkBoxEncriptConn.Checked = MSSQLConnStrBuilder.Encrypt;
        }
        #endregion CONSTRUCTOR & INIT_WINDOW

        #region FUNCTIONS
        /// <summary>
        /// Worker function for connection thread
        /// </summary>
        private void createConnectionFunction()
        {
            // Runs on t_ConnectionThread rather than the UI thread; each attempt builds a fresh
            // ConnectionProcess with this form and the main form.
            ConnectionProcess cp = new ConnectionProcess(this, this.fMain);
            cp.StartConnection();
        }
        /// <summary>
        /// Entry point of the database-listing thread started when the Browse item is picked; like
        /// the connect worker it builds a new ConnectionProcess and ends when its UpdateComboBoxDB
        /// returns.
        /// </summary>
        private void updateComboBoxDBFunction()
        {
            ConnectionProcess cp = new ConnectionProcess(this, this.fMain);
            cp.UpdateComboBoxDB();
        }
        /// <summary>
        /// Updates ComboBoxDB in conneciton window
        /// </summary>
        /// <param name="p_DBs">ist of Databases getted from SQL Server</param>
        private void UpdateComboBoxDB(List<String> p_DBs)
        {
            // Rebuilds the list with <None> first and <Browse Current Server...> last, the layout
            // comboBoxDatabase_SelectedIndexChanged depends on. For databases a and b the items
            // become <None>, a, b, Browse, so Browse sits at index 3, which is Count - 1. p_DBs
            // must not be null, since foreach over null throws.
            this.comboBoxDatabase.Items.Clear();
            this.comboBoxDatabase.Items.Add(c_COMBOBOX_DB_NONE_TEXT);
            foreach (String db in p_DBs)
            {
                this.comboBoxDatabase.Items.Add(db);
            }
            this.comboBoxDatabase.Items.Add(c_COMBOBOX_DB_BOWSE_TEXT);
            // Selecting index 0 raises SelectedIndexChanged, but index 0 is never the last item
            // here because Count is at least 2, so no new listing starts.
            this.comboBoxDatabase.SelectedIndex = 0;
        }
        /// <summary>
        /// Call back function from connectionProcess that runs when connection process finishes 
        /// </summary>
        private void threadFinished()
        {
            //Set cancel button text to close
            this.buttonCancel.Text = c_BUTTON_CANCEL_TEXT_CLOSE;
            // Restores the idle state that buttonConnect_Click and database browsing set aside:
            // Connect and the tabs are enabled again and the Cancel button goes back to closing
            // the window.
            this.buttonConnect.Enabled = true;
            this.tabControlMainForm.Enabled = true;
        }
        /// <summary>
        /// Call back fucntion from connectionProcess that runs when window closing is needed
        /// </summary>
        private void closeFrmConnection()
        {
            this.Close();
        }
        #endregion FUNCTIONS

        #region EVENTS & PHISICAL ACTIONS
        /// <summary>
        /// While a worker thread is alive the button cancels it instead of closing: Abort asks the
        /// thread to stop, Join waits until it has ended, and only then threadFinished re-enables
        /// the controls. With no thread, or one that already ended, the window is closed.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            if (this.t_ConnectionThread != null && this.t_ConnectionThread.IsAlive)
            {
                this.t_ConnectionThread.Abort();
                this.t_ConnectionThread.Join();
                this.threadFinished();
            }
            else
            {
                this.Close();
            }
        }
        /// <summary>
        /// The SQL choice enables the credential fields and turns integrated security off in the
        /// MSSQL builder; the Windows choice disables them, removes any stored user and password
        /// keys and empties both fields.
        /// </summary>
        private void comboBoxAuthentication_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBoxAuthentication.SelectedIndex == (int)SQLAuthentication.SQL)
            {
                this.labelUserName.Enabled =
                this.labelPassword.Enabled =
                this.comboBoxUserName.Enabled =
                this.textBoxPassword.Enabled =
                this.checkBoxRemPass.Enabled = true;
                this.MSSQLConnStrBuilder.IntegratedSecurity = false;
            }
            else
            {
                this.labelUserName.Enabled =
                this.labelPassword.Enabled =
                this.comboBoxUserName.Enabled =
                this.textBoxPassword.Enabled =
                this.checkBoxRemPass.Enabled = false;
                this.MSSQLConnStrBuilder.IntegratedSecurity = true;
                this.MSSQLConnStrBuilder.Remove("User ID");
                this.MSSQLConnStrBuilder.Remove("Password");
                // Emptying the fields raises their TextChanged handlers; with MSSQL selected these
                // call Remove on keys that are already gone, which only returns false.
                this.comboBoxUserName.Text = "";
                this.textBoxPassword.Text = "";
            }
        }
        /// <summary>
        /// Going to Login shrinks the window if needed and reloads server, authentication, user and
        /// password from the active builder. Going elsewhere grows it if needed, then either loads
        /// the Connection specifications controls from the builder or, on the Expert tab, saves
        /// those controls into the builder, and finally refreshes the grid.
        /// </summary>
        private void tabControlMainForm_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Firt page is logon panel
            if (this.tabControlMainForm.SelectedIndex == (int)TabPageConnection.tabLogin)
            {
                // Shrinks back by 160 only if an earlier switch away from Login grew the window.
                if (this.isFormExpanded)
                {
                    //Resizing form and controls size
                    this.buttonConnect.Location = new System.Drawing.Point(this.buttonConnect.Location.X, this.buttonConnect.Location.Y - c_MAIN_FORM_SIZE_DIFFERENCE);
                    this.buttonCancel.Location = new System.Drawing.Point(this.buttonCancel.Location.X, this.buttonCancel.Location.Y - c_MAIN_FORM_SIZE_DIFFERENCE);
                    this.buttonHelp.Location = new System.Drawing.Point(this.buttonHelp.Location.X, this.buttonHelp.Location.Y - c_MAIN_FORM_SIZE_DIFFERENCE);
                    this.tabControlMainForm.Size = new Size(this.tabControlMainForm.Size.Width, this.tabControlMainForm.Size.Height - c_MAIN_FORM_SIZE_DIFFERENCE);
                    this.Size = new Size(this.Size.Width, this.Size.Height - c_MAIN_FORM_SIZE_DIFFERENCE);
                }
                // Reloading the login fields from the builder makes edits made in the property
                // grid visible here. Each assignment raises the field's change handler, which
                // writes the same value back into the builder.
                switch (this.comboBoxProvider.SelectedIndex)
                {
                    case (int)SQLProvider.MSSQL:
                        this.comboBoxServerName.Text = this.MSSQLConnStrBuilder.DataSource;
                        if (this.MSSQLConnStrBuilder.IntegratedSecurity)
                        {
                            // When the index changes this raises
                            // comboBoxAuthentication_SelectedIndexChanged; for Windows that
                            // removes the credentials before UserID and Password are read below,
                            // so both fields end empty.
                            this.comboBoxAuthentication.SelectedIndex = (int)SQLAuthentication.Windows;
                        }
                        else
                        {
                            this.comboBoxAuthentication.SelectedIndex = (int)SQLAuthentication.SQL;
                        }
                        this.comboBoxUserName.Text = this.MSSQLConnStrBuilder.UserID;
                        this.textBoxPassword.Text = this.MSSQLConnStrBuilder.Password;
                        break;
                    // MySQL and Firebird offer no authentication choice here; the combo stays on
                    // the SQL Server Authentication that the provider handler set.
                    case (int)SQLProvider.MySQL:
                        this.comboBoxServerName.Text = this.MySQLConnStrBuilder.Server;
                        this.comboBoxUserName.Text = this.MySQLConnStrBuilder.UserID;
                        this.textBoxPassword.Text = this.MySQLConnStrBuilder.Password;
                        break;
                    case (int)SQLProvider.Firebird:
                        this.comboBoxServerName.Text = this.FBConnStringBuilder.DataSource;
                        this.comboBoxUserName.Text = this.FBConnStringBuilder.UserID;
                        this.textBoxPassword.Text = this.FBConnStringBuilder.Password;
                        break;
                }
                this.isFormExpanded = false;
            }
            else
            {
                // Same growth as in the TabControlSelectedIndex setter; the flag keeps a switch
                // between two non-Login tabs from growing the window again.
                if (this.isFormExpanded == false)
                {
                    //Resizing form and controls.
                    this.buttonConnect.Location = new System.Drawing.Point(this.buttonConnect.Location.X, this.buttonConnect.Location.Y + c_MAIN_FORM_SIZE_DIFFERENCE);
                    this.buttonCancel.Location = new System.Drawing.Point(this.buttonCancel.Location.X, this.buttonCancel.Location.Y + c_MAIN_FORM_SIZE_DIFFERENCE);
                    this.buttonHelp.Location = new System.Drawing.Point(this.buttonHelp.Location.X, this.buttonHelp.Location.Y + c_MAIN_FORM_SIZE_DIFFERENCE);
                    this.tabControlMainForm.Size = new Size(this.tabControlMainForm.Size.Width, this.tabControlMainForm.Size.Height + c_MAIN_FORM_SIZE_DIFFERENCE);
                    this.Size = new Size(this.Size.Width, this.Size.Height + c_MAIN_FORM_SIZE_DIFFERENCE);
                    this.isFormExpanded = true;
                }
                // MySQL skips the packet size below because that control is disabled and unused
                // for MySQL.
                if (this.tabControlMainForm.SelectedIndex == (int)TabPageConnection.tabConnSpec)
                {
                    switch (this.comboBoxProvider.SelectedIndex)
                    {
                        case (int)SQLProvider.MSSQL:
                            #region TabPage connection specs by MSSQL provider
                            //Set the combobox
                            if (this.MSSQLConnStrBuilder.InitialCatalog != "")
                            {
                                // The database combo is overwritten only when the builder has a
                                // database, so an empty one leaves <None> or the previous text in
                                // place.
                                this.comboBoxDatabase.Text = this.MSSQLConnStrBuilder.InitialCatalog;
                            }
                            // These assignments raise the ValueChanged handlers, which write the
                            // same values back; builder values above the designer Maximum (32768,
                            // 120, 4096) would make NumericUpDown throw.
                            this.numericUpDownNetworkPacketSize.Value = this.MSSQLConnStrBuilder.PacketSize;
                            this.numericUpDownConnectionTimeout.Value = this.MSSQLConnStrBuilder.ConnectTimeout;
                            this.numericUpDownMinPoolSize.Value = this.MSSQLConnStrBuilder.MinPoolSize;
                            this.numericUpDownMaxPoolSize.Value = this.MSSQLConnStrBuilder.MaxPoolSize;
                            this.checkBoxPooling.Checked = this.MSSQLConnStrBuilder.Pooling;
                            this.checkBoxReplication.Checked = this.MSSQLConnStrBuilder.Replication;
                            this.checkBoxEncriptConn.Checked = this.MSSQLConnStrBuilder.Encrypt;
                            #endregion 
                            break;
                        case (int)SQLProvider.MySQL:
                            #region TabPage connection specs by MYSQL provider
                            //Set the combobox
                            if (this.MySQLConnStrBuilder.Database != "")
                            {
                                this.comboBoxDatabase.Text = this.MySQLConnStrBuilder.Database;
                            }
                            this.numericUpDownConnectionTimeout.Value = this.MySQLConnStrBuilder.ConnectionTimeout;
                            this.numericUpDownMinPoolSize.Value = this.MySQLConnStrBuilder.MinimumPoolSize;
                            this.numericUpDownMaxPoolSize.Value = this.MySQLConnStrBuilder.MaximumPoolSize;
                            this.checkBoxPooling.Checked = this.MySQLConnStrBuilder.Pooling;
                            #endregion
                            break;
                        case (int)SQLProvider.Firebird:
                            #region TabPage connection specs by FIREBIRD provider
                            //Set the combobox
                            if (this.FBConnStringBuilder.Database != "")
                            {
                                this.comboBoxDatabase.Text = this.FBConnStringBuilder.Database;
                            }
                            // The Firebird Int16 packet size is widened to decimal here and
                            // narrowed again when written back.
                            this.numericUpDownNetworkPacketSize.Value = this.FBConnStringBuilder.PacketSize;
                            this.numericUpDownConnectionTimeout.Value = this.FBConnStringBuilder.ConnectionTimeout;
                            this.numericUpDownMinPoolSize.Value = this.FBConnStringBuilder.MinPoolSize;
                            this.numericUpDownMaxPoolSize.Value = this.FBConnStringBuilder.MaxPoolSize;
                            this.checkBoxPooling.Checked = this.FBConnStringBuilder.Pooling;
                            #endregion
                            break;
                    }
                }
                else
                {
                    // Reached only for the Expert settings tab: the spec controls are pushed into
                    // the builder first so the grid shows them, in particular the database name
                    // and Encrypt, which no change handler copies.
                    this.saveConnectionSpecs();
                }
                // Refresh redraws the grid from the builder it is bound to, picking up values
                // written by the handlers above.
                this.propertyGridExpSet.Refresh();
            }
        }

        /// <summary>
        /// Writes the values of the Connection specifications tab to the selected provider's builder
        /// </summary>
        private void saveConnectionSpecs()
        {
            // Called when Connect is pressed on the Connection specifications tab and when the
            // Expert settings tab is entered. A database text equal to either placeholder leaves
            // the builder's database untouched, so choosing <None> does not clear a database set
            // earlier.
            switch (this.comboBoxProvider.SelectedIndex)
            {
                case (int)SQLProvider.MSSQL:
                    #region Leave connection specs by MSSQL provider
                    //Datbase
                    if (this.comboBoxDatabase.Text != c_COMBOBOX_DB_NONE_TEXT && this.comboBoxDatabase.Text != c_COMBOBOX_DB_BOWSE_TEXT)
                    {
                        this.MSSQLConnStrBuilder.InitialCatalog = this.comboBoxDatabase.Text;
                    }
                    //Network
                    this.MSSQLConnStrBuilder.PacketSize = (int)this.numericUpDownNetworkPacketSize.Value;
                    //Connection
                    this.MSSQLConnStrBuilder.ConnectTimeout = (int)this.numericUpDownConnectionTimeout.Value;
                    this.MSSQLConnStrBuilder.MaxPoolSize = (int)this.numericUpDownMaxPoolSize.Value;
                    this.MSSQLConnStrBuilder.MinPoolSize = (int)this.numericUpDownMinPoolSize.Value;
                    this.MSSQLConnStrBuilder.Pooling = this.checkBoxPooling.Checked;
                    this.MSSQLConnStrBuilder.Replication = this.checkBoxReplication.Checked;
                    this.MSSQLConnStrBuilder.Encrypt = this.checkBoxEncriptConn.Checked;
                    #endregion
                    break;
                case (int)SQLProvider.MySQL:
                    #region Leave connection specs by MYSQL provider
                    //Datbase
                    if (this.comboBoxDatabase.Text != c_COMBOBOX_DB_NONE_TEXT && this.comboBoxDatabase.Text != c_COMBOBOX_DB_BOWSE_TEXT)
                    {
                        this.MySQLConnStrBuilder.Database = this.comboBoxDatabase.Text;
                    }
                    //Connection
                    this.MySQLConnStrBuilder.ConnectionTimeout = (UInt32)this.numericUpDownConnectionTimeout.Value;
                    // MySQL pool sizes and timeout are unsigned; the NumericUpDown default Minimum
                    // of 0 keeps negative values out of these casts.
                    this.MySQLConnStrBuilder.MaximumPoolSize = (UInt32)this.numericUpDownMaxPoolSize.Value;
                    this.MySQLConnStrBuilder.MinimumPoolSize = (UInt32)this.numericUpDownMinPoolSize.Value;
                    this.MySQLConnStrBuilder.Pooling = this.checkBoxPooling.Checked;
                    #endregion
                    break;
                case (int)SQLProvider.Firebird:
                    #region Leave connection specs by FIREBIRD provider
                    //Datbase
                    if (this.comboBoxDatabase.Text != c_COMBOBOX_DB_NONE_TEXT && this.comboBoxDatabase.Text != c_COMBOBOX_DB_BOWSE_TEXT)
                    {
                        this.FBConnStringBuilder.Database = this.comboBoxDatabase.Text;
                    }
                    //Network
                    this.FBConnStringBuilder.PacketSize = (Int16)this.numericUpDownNetworkPacketSize.Value;
                    //Connection
                    this.FBConnStringBuilder.ConnectionTimeout = (Int32)this.numericUpDownConnectionTimeout.Value;
                    this.FBConnStringBuilder.MaxPoolSize = (Int32)this.numericUpDownMaxPoolSize.Value;
                    this.FBConnStringBuilder.MinPoolSize = (Int32)this.numericUpDownMinPoolSize.Value;
                    this.FBConnStringBuilder.Pooling = this.checkBoxPooling.Checked;
                    #endregion
                    break;
            }
        }

        /// <summary>
        /// Shared by both Reset All buttons. All three builders are cleared, not just the active
        /// one, and the controls for the active provider are then reloaded from the cleared
        /// builder, so every provider starts over from its library defaults.
        /// </summary>
        private void buttonResetAll_Click(object sender, EventArgs e)
        {
            //Resetting properties of specive DB Provider
            this.MSSQLConnStrBuilder.Clear();
            this.MySQLConnStrBuilder.Clear();
            this.FBConnStringBuilder.Clear();
            switch (this.comboBoxProvider.SelectedIndex)
            {
                case (int)SQLProvider.MSSQL:
                    //If MSSQL is selected
                    this.comboBoxAuthentication.Enabled = true;
                    // When the index changes, selecting Windows raises the authentication handler,
                    // which switches integrated security back on in the cleared MSSQL builder.
                    this.comboBoxAuthentication.SelectedIndex = (int)SQLAuthentication.Windows;
                    this.labelUserName.Enabled =
                    this.labelPassword.Enabled =
                    this.comboBoxUserName.Enabled =
                    this.textBoxPassword.Enabled =
                    this.checkBoxRemPass.Enabled = false;
                    // With the builders cleared these are the library defaults; assignments that
                    // change a control raise its change handler, which writes the value into the
                    // MSSQL builder.
                    this.numericUpDownNetworkPacketSize.Value = this.MSSQLConnStrBuilder.PacketSize;
                    this.numericUpDownConnectionTimeout.Value = this.MSSQLConnStrBuilder.ConnectTimeout;
                    this.numericUpDownMinPoolSize.Value = this.MSSQLConnStrBuilder.MinPoolSize;
                    this.numericUpDownMaxPoolSize.Value = this.MSSQLConnStrBuilder.MaxPoolSize;
                    this.checkBoxPooling.Checked = this.MSSQLConnStrBuilder.Pooling;
                    this.checkBoxReplication.Checked = this.MSSQLConnStrBuilder.Replication;
                    this.checkBoxEncriptConn.Checked = this.MSSQLConnStrBuilder.Encrypt;
                    break;
                case (int)SQLProvider.MySQL:
                    //If MySQL is selected
                    //Because of "User ID", "Password" must be always typed in the ConnStr
                    this.comboBoxAuthentication.Enabled = false;
                    this.comboBoxAuthentication.SelectedIndex = (int)SQLAuthentication.SQL;
                    this.labelUserName.Enabled =
                    this.labelPassword.Enabled =
                    this.comboBoxUserName.Enabled =
                    this.textBoxPassword.Enabled =
                    this.checkBoxRemPass.Enabled = true;
                    // No packet size for MySQL; the packet-size control keeps whatever value it
                    // held.
                    this.numericUpDownConnectionTimeout.Value = this.MySQLConnStrBuilder.ConnectionTimeout;
                    this.numericUpDownMinPoolSize.Value = this.MySQLConnStrBuilder.MinimumPoolSize;
                    this.numericUpDownMaxPoolSize.Value = this.MySQLConnStrBuilder.MaximumPoolSize;
                    this.checkBoxPooling.Checked = this.MySQLConnStrBuilder.Pooling;
                    break;
                case (int)SQLProvider.Firebird:
                    //If Firebird is selected
                    this.comboBoxAuthentication.Enabled = false;
                    this.comboBoxAuthentication.SelectedIndex = (int)SQLAuthentication.SQL;
                    this.labelUserName.Enabled =
                    this.labelPassword.Enabled =
                    this.comboBoxUserName.Enabled =
                    this.textBoxPassword.Enabled =
                    this.checkBoxRemPass.Enabled = true;
                    this.numericUpDownNetworkPacketSize.Value = this.FBConnStringBuilder.PacketSize;
                    this.numericUpDownConnectionTimeout.Value = this.FBConnStringBuilder.ConnectionTimeout;
                    this.numericUpDownMinPoolSize.Value = this.FBConnStringBuilder.MinPoolSize;
                    this.numericUpDownMaxPoolSize.Value = this.FBConnStringBuilder.MaxPoolSize;
                    this.checkBoxPooling.Checked = this.FBConnStringBuilder.Pooling;
                    break;
            }
            // Emptying the server name raises comboBoxServerName_TextChanged, which removes the
            // server key again and disables Connect until a name is typed; the user and password
            // fields likewise pass through their handlers.
            this.comboBoxServerName.Text = "";
            this.comboBoxUserName.Text = "";
            this.textBoxPassword.Text = "";
            // Only the text is reset; the item list, including any databases listed by browsing,
            // is kept.
            this.comboBoxDatabase.Text = c_COMBOBOX_DB_NONE_TEXT;
            this.propertyGridExpSet.Refresh();
        }

        /// <summary>
        /// Configures the login and spec controls for the new provider, records it in
        /// selectedProvider and binds the property grid to its builder, then copies the server,
        /// user and password currently typed into that builder, so values entered before switching
        /// carry over.
        /// </summary>
        private void comboBoxProvider_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.comboBoxProvider.SelectedIndex)
            {
                // Forcing SQL Server Authentication enables the credential fields through the
                // authentication handler; that handler's SQL branch also sets IntegratedSecurity
                // false on the MSSQL builder, so returning to MSSQL later shows SQL
                // authentication.
                case (int)SQLProvider.MySQL:
                    //MySQL was selected
                    this.comboBoxAuthentication.SelectedIndex = (int)SQLAuthentication.SQL;
                    this.labelAuthentication.Enabled =
                    this.comboBoxAuthentication.Enabled = false;
                    this.labelUserName.Enabled =
                    this.labelPassword.Enabled =
                    this.comboBoxUserName.Enabled =
                    this.textBoxPassword.Enabled =
                    this.checkBoxRemPass.Enabled = true;
                    this.labelNetworkPacketSize.Enabled =
                    this.numericUpDownNetworkPacketSize.Enabled = false;
                    this.checkBoxReplication.Enabled =
                    this.checkBoxEncriptConn.Enabled = false;
                    this.selectedProvider = (int)SQLProvider.MySQL;
                    // Binding the grid to the builder object lets the Expert tab edit it directly;
                    // those edits show up on the Login tab when it is next selected.
                    this.propertyGridExpSet.SelectedObject = this.MySQLConnStrBuilder;
                    break;
                // Only enabling changes for MSSQL; the authentication index and the credential
                // fields are left as they were, so the previous choice stays in force.
                case (int)SQLProvider.MSSQL:
                    //MSSQL was selected
                    this.labelAuthentication.Enabled =
                    this.comboBoxAuthentication.Enabled =
                    this.labelNetworkPacketSize.Enabled =
                    this.numericUpDownNetworkPacketSize.Enabled =
                    this.checkBoxReplication.Enabled =
                    this.checkBoxEncriptConn.Enabled = true;
                    this.selectedProvider = (int)SQLProvider.MSSQL;
                    this.propertyGridExpSet.SelectedObject = this.MSSQLConnStrBuilder; 
                    break;
                // Unlike MySQL, Firebird keeps the packet-size control enabled, while replication
                // and encryption stay disabled.
                case (int)SQLProvider.Firebird:
                    //Firebird was selected
                    this.comboBoxAuthentication.SelectedIndex = (int)SQLAuthentication.SQL;
                    this.comboBoxAuthentication.Enabled = false;
                    this.labelUserName.Enabled =
                    this.labelPassword.Enabled =
                    this.comboBoxUserName.Enabled =
                    this.textBoxPassword.Enabled =
                    this.checkBoxRemPass.Enabled = true;
                    this.labelNetworkPacketSize.Enabled =
                    this.numericUpDownNetworkPacketSize.Enabled = true;
                    this.checkBoxReplication.Enabled =
                    this.checkBoxEncriptConn.Enabled = false;
                    this.selectedProvider = (int)SQLProvider.Firebird;
                    this.propertyGridExpSet.SelectedObject = this.FBConnStringBuilder;
                    break;
            }
            //this guy is to set some new values to some connection builders
            //Set the user name and password
            #region SetUserNameANDPassword
            if (this.comboBoxServerName.Text != "")
            {
                // A non-empty server name is written into the new builder; an empty one removes
                // its server key, so a name left in that builder from earlier is not kept
                // alongside an empty field.
                switch (this.comboBoxProvider.SelectedIndex)
                {
                    case (int)SQLProvider.MSSQL:
                        this.MSSQLConnStrBuilder.DataSource = this.comboBoxServerName.Text;
                        break;
                    case (int)SQLProvider.MySQL:
                        this.MySQLConnStrBuilder.Server = this.comboBoxServerName.Text;
                        break;
                    case (int)SQLProvider.Firebird:
                        this.FBConnStringBuilder.DataSource = this.comboBoxServerName.Text;
                        break;
                }
            }
            else
            {
                switch (this.comboBoxProvider.SelectedIndex)
                {
                    case (int)SQLProvider.MSSQL:
                        this.MSSQLConnStrBuilder.Remove("Data Source");
                        break;
                    case (int)SQLProvider.MySQL:
                        this.MySQLConnStrBuilder.Remove("Server");
                        break;
                    case (int)SQLProvider.Firebird:
                        this.FBConnStringBuilder.Remove("Data Source");
                        break;
                }
            }
            // The same rule holds for user and password, except that Firebird receives empty
            // strings instead of having the keys removed.
            switch (this.comboBoxProvider.SelectedIndex)
            {
                case (int)SQLProvider.MSSQL:
                    if (this.comboBoxUserName.Text != "")
                    {
                        this.MSSQLConnStrBuilder.UserID = this.comboBoxUserName.Text;
                    }
                    else
                    {
                        this.MSSQLConnStrBuilder.Remove("User ID");
                    }
                    if (this.textBoxPassword.Text != "")
                    {
                        this.MSSQLConnStrBuilder.Password = this.textBoxPassword.Text;
                    }
                    else
                    {
                        this.MSSQLConnStrBuilder.Remove("Password");
                    }
                    break;
                case (int)SQLProvider.MySQL:
                    if (this.comboBoxUserName.Text != "")
                    {
                        this.MySQLConnStrBuilder.UserID = this.comboBoxUserName.Text;
                    }
                    else
                    {
                        this.MySQLConnStrBuilder.Remove("User ID");
                    }
                    if (this.textBoxPassword.Text != "")
                    {
                        this.MySQLConnStrBuilder.Password = this.textBoxPassword.Text;
                    }
                    else
                    {
                        this.MySQLConnStrBuilder.Remove("Password");
                    }
                    break;
                case (int)SQLProvider.Firebird:
                    if (this.comboBoxUserName.Text != "")
                    {
                        this.FBConnStringBuilder.UserID = this.comboBoxUserName.Text;
                    }
                    else
                    {
                        this.FBConnStringBuilder.UserID = "";
                    }
                    if (this.textBoxPassword.Text != "")
                    {
                        this.FBConnStringBuilder.Password = this.textBoxPassword.Text;
                    }
                    else
                    {
                        this.FBConnStringBuilder.Password = "";
                    }
                    break;
            }
            #endregion
        }
        /// <summary>
        /// Wired to both TextChanged and SelectedIndexChanged, so typing and picking a recent
        /// server both update the active builder. Connect follows the text: enabled when non-empty,
        /// disabled with the server key removed when empty.
        /// </summary>
        private void comboBoxServerName_TextChanged(object sender, EventArgs e)
        {
            //Enable/Disable Connect button
            if (this.comboBoxServerName.Text != "")
            {
                switch (this.comboBoxProvider.SelectedIndex)
                {
                    case (int)SQLProvider.MSSQL:
                        this.MSSQLConnStrBuilder.DataSource = this.comboBoxServerName.Text;
                        break;
                    case (int)SQLProvider.MySQL:
                        this.MySQLConnStrBuilder.Server = this.comboBoxServerName.Text;
                        break;
                    case (int)SQLProvider.Firebird:
                        this.FBConnStringBuilder.DataSource = this.comboBoxServerName.Text;
                        break;
                }
                this.buttonConnect.Enabled = true;
            }
            else
            {
                switch (this.comboBoxProvider.SelectedIndex)
                {
                    case (int)SQLProvider.MSSQL:
                        this.MSSQLConnStrBuilder.Remove("Data Source");
                        break;
                    case (int)SQLProvider.MySQL:
                        this.MySQLConnStrBuilder.Remove("Server");
                        break;
                    case (int)SQLProvider.Firebird:
                        this.FBConnStringBuilder.Remove("Data Source");
                        break;
                }
                this.buttonConnect.Enabled = false;
            }
        }
        /// <summary>
        /// comboBoxUserName.TextChanged
        /// comboBoxUserName.SelectedIndexChanged
        /// </summary>
        private void comboBoxUserName_TextChanged(object sender, EventArgs e)
        {
            //Write username into db conn string if box not empty
            switch (this.comboBoxProvider.SelectedIndex)
            {
                // Wired to TextChanged and SelectedIndexChanged. Empty text removes the user key
                // rather than storing an empty value; for Firebird the key removed is "User".
                case (int)SQLProvider.MSSQL:
                    if (this.comboBoxUserName.Text != "")
                    {
                        this.MSSQLConnStrBuilder.UserID = this.comboBoxUserName.Text;
                    }
                    else
                    {
                        this.MSSQLConnStrBuilder.Remove("User ID");
                    }
                    break;
                case (int)SQLProvider.MySQL:
                    if (this.comboBoxUserName.Text != "")
                    {
                        this.MySQLConnStrBuilder.UserID = this.comboBoxUserName.Text;
                    }
                    else
                    {
                        this.MySQLConnStrBuilder.Remove("User ID");
                    }
                    break;
                case (int)SQLProvider.Firebird:
                    if (this.comboBoxUserName.Text != "")
                    {
                        this.FBConnStringBuilder.UserID = this.comboBoxUserName.Text;
                    }
                    else
                    {
                        this.FBConnStringBuilder.Remove("User");
                    }
                    break;
            }
        }
        /// <summary>
        /// Same pattern as the user name: non-empty text is stored, empty text removes the Password
        /// key of the active builder.
        /// </summary>
        private void textBoxPassword_TextChanged(object sender, EventArgs e)
        {
            //Write passw into db conn string if box not empty
            switch (this.comboBoxProvider.SelectedIndex)
            {
                case (int)SQLProvider.MSSQL:
                    if (this.textBoxPassword.Text != "")
                    {
                        this.MSSQLConnStrBuilder.Password = this.textBoxPassword.Text;
                    }
                    else
                    {
                        this.MSSQLConnStrBuilder.Remove("Password");
                    }
                    break;
                case (int)SQLProvider.MySQL:
                    if (this.textBoxPassword.Text != "")
                    {
                        this.MySQLConnStrBuilder.Password = this.textBoxPassword.Text;
                    }
                    else
                    {
                        this.MySQLConnStrBuilder.Remove("Password");
                    }
                    break;
                case (int)SQLProvider.Firebird:
                    if (this.textBoxPassword.Text != "")
                    {
                        this.FBConnStringBuilder.Password = this.textBoxPassword.Text;
                    }
                    else
                    {
                        this.FBConnStringBuilder.Remove("Password");
                    }
                    break;
            }
        }
        /// <summary>
        /// MySQL has no case, so packet-size changes never reach the MySQL builder; Firebird stores
        /// the value as Int16.
        /// </summary>
        private void numericUpDownNetworkPacketSize_ValueChanged(object sender, EventArgs e)
        {
            switch (this.comboBoxProvider.SelectedIndex)
            {
                case (int)SQLProvider.MSSQL:
                    this.MSSQLConnStrBuilder.PacketSize = (int)this.numericUpDownNetworkPacketSize.Value;
                    break;
                case (int)SQLProvider.Firebird:
                    this.FBConnStringBuilder.PacketSize = (Int16)this.numericUpDownNetworkPacketSize.Value;
                    break;
            }
        }
        /// <summary>
        /// Writes the timeout in seconds into the active builder as soon as it changes, so
        /// SQLConnectionString reflects it without saveConnectionSpecs. MySQL takes an unsigned
        /// value.
        /// </summary>
        private void numericUpDownConnectionTimeout_ValueChanged(object sender, EventArgs e)
        {
            switch (this.comboBoxProvider.SelectedIndex)
            {
                case (int)SQLProvider.MSSQL:
                    this.MSSQLConnStrBuilder.ConnectTimeout = (int)this.numericUpDownConnectionTimeout.Value;
                    break;
                case (int)SQLProvider.MySQL:
                    this.MySQLConnStrBuilder.ConnectionTimeout = (UInt32)this.numericUpDownConnectionTimeout.Value;
                    break;
                case (int)SQLProvider.Firebird:
                    this.FBConnStringBuilder.ConnectionTimeout = (Int32)this.numericUpDownConnectionTimeout.Value;
                    break;
            }
        }
        /// <summary>
        /// Pool minimum, written immediately like the timeout; unsigned for MySQL.
        /// </summary>
        private void numericUpDownMinPoolSize_ValueChanged(object sender, EventArgs e)
        {
            switch (this.comboBoxProvider.SelectedIndex)
            {
                case (int)SQLProvider.MSSQL:
                    this.MSSQLConnStrBuilder.MinPoolSize = (int)this.numericUpDownMinPoolSize.Value;
                    break;
                case (int)SQLProvider.MySQL:
                    this.MySQLConnStrBuilder.MinimumPoolSize = (UInt32)this.numericUpDownMinPoolSize.Value;
                    break;
                case (int)SQLProvider.Firebird:
                    this.FBConnStringBuilder.MinPoolSize = (Int32)this.numericUpDownMinPoolSize.Value;
                    break;
            }
        }
        /// <summary>
        /// Pool maximum, written immediately; the control's Maximum of 4096 bounds it.
        /// </summary>
        private void numericUpDownMaxPoolSize_ValueChanged(object sender, EventArgs e)
        {
            switch (this.comboBoxProvider.SelectedIndex)
            {
                case (int)SQLProvider.MSSQL:
                    this.MSSQLConnStrBuilder.MaxPoolSize = (int)this.numericUpDownMaxPoolSize.Value;
                    break;
                case (int)SQLProvider.MySQL:
                    this.MySQLConnStrBuilder.MaximumPoolSize = (UInt32)this.numericUpDownMaxPoolSize.Value;
                    break;
                case (int)SQLProvider.Firebird:
                    this.FBConnStringBuilder.MaxPoolSize = (Int32)this.numericUpDownMaxPoolSize.Value;
                    break;
            }
        }
        /// <summary>
        /// Pooling applies to all three providers, so each case writes the flag into its own
        /// builder.
        /// </summary>
        private void checkBoxPooling_CheckedChanged(object sender, EventArgs e)
        {
            switch (this.comboBoxProvider.SelectedIndex)
            {
                case (int)SQLProvider.MSSQL:
                    this.MSSQLConnStrBuilder.Pooling = this.checkBoxPooling.Checked;
                    break;
                case (int)SQLProvider.MySQL:
                    this.MySQLConnStrBuilder.Pooling = this.checkBoxPooling.Checked;
                    break;
                case (int)SQLProvider.Firebird:
                    this.FBConnStringBuilder.Pooling = this.checkBoxPooling.Checked;
                    break;
            }
        }
        /// <summary>
        /// Replication exists only on the MSSQL builder; for other providers the check box is
        /// disabled and a change is ignored.
        /// </summary>
        private void checkBoxReplication_CheckedChanged(object sender, EventArgs e)
        {
            if (this.comboBoxProvider.SelectedIndex == (int)SQLProvider.MSSQL)
            {
                this.MSSQLConnStrBuilder.Replication = this.checkBoxReplication.Checked;
            }
        }
        /// <summary>
        /// Takes the selected database, saves the spec controls if that tab is showing, then locks
        /// the UI and starts the connection thread. The UI stays locked until threadFinished runs
        /// or the user cancels.
        /// </summary>
        private void buttonConnect_Click(object sender, EventArgs e)
        {
            // SelectedItem is null when the database text was typed rather than picked, and
            // nameOfSelectedDB then keeps its previous value.
            if (this.comboBoxDatabase.SelectedItem != null)
            {
                this.nameOfSelectedDB = this.comboBoxDatabase.SelectedItem.ToString();
            }
            // Spec controls are otherwise copied only on entering the Expert tab, so pressing
            // Connect straight from the Connection specifications tab must save them here, or a
            // database typed there would be missing from the connection string.
            if (this.tabControlMainForm.SelectedIndex == (int)TabPageConnection.tabConnSpec)
            {
                this.saveConnectionSpecs();
            }
            //Diasble TabControl
            this.tabControlMainForm.Enabled = false;
            //Disable connect button
            this.buttonConnect.Enabled = false;
            //Set cancel button
            this.buttonCancel.Text = c_BUTTON_CANCEL_TEXT_CANCEL;
            //Create new Thread for connecting
            this.t_ConnectionThread = new System.Threading.Thread(new System.Threading.ThreadStart(createConnectionFunction));
            this.t_ConnectionThread.Name = c_CONNECTION_THREAD_NAME;
            // Start returns at once; this handler finishes while the thread keeps working in the
            // background.
            this.t_ConnectionThread.Start();
        }
        /// <summary>
        /// Picking the last item, &lt;Browse Current Server...&gt;, locks the UI the same way
        /// Connect does and starts a thread that lists the server's databases; UpdateComboBoxDB is
        /// the method that refills the list. Any other item only changes the selection.
        /// </summary>
        private void comboBoxDatabase_SelectedIndexChanged(object sender, EventArgs e)
        {
            //If user wants to browse a database
            if (this.comboBoxDatabase.SelectedIndex == this.comboBoxDatabase.Items.Count - 1)
            {
                //Diasble TabControl
                this.tabControlMainForm.Enabled = false;
                //Disable connect button
                this.buttonConnect.Enabled = false;
                //Set cancel button
                this.buttonCancel.Text = c_BUTTON_CANCEL_TEXT_CANCEL;
                //Create new Thread for listing databases
                this.t_ConnectionThread = new System.Threading.Thread(new System.Threading.ThreadStart(updateComboBoxDBFunction));
                // The same thread field is reused, so Cancel can abort a listing just like a
                // connection attempt.
                this.t_ConnectionThread.Name = c_CONNECTION_THREAD_NAME;
                this.t_ConnectionThread.Start();
            }
            this.nameOfSelectedDB = this.comboBoxDatabase.SelectedText;
        }
        /// <summary>
        /// Shows the active builder's connection string in a message box.
        /// </summary>
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this.SQLConnectionString);
        }
        /// <summary>
        /// Becouse this form is not closing after clicking on close button, everytime user opens
        /// this window, previous (already deleted) itemes remain in the Itemscollusion of comboBoxServerName.
        /// As a result, the user see Server names what are no longer on the list.
        /// ==> Add the names only when we are deleting all the items from the collection
        /// in the case of connecton is opening
        /// </summary>
        private void FrmConnection_VisibleChanged(object sender, EventArgs e)
        {
            //Only load data and fill combobox if form is on show up status
            FrmConnection SCFrmConnection = sender as FrmConnection;
            // sender is the form itself, so the cast yields this same instance.
            if (SCFrmConnection.Visible)
            {
                // Each entry is a ';'-separated record of provider index, server name and user
                // name. An entry whose provider field starts with "@" marks the last used
                // connection.
                List<string> recentConnectionsdata = XMLSettings.GetConnections(SCFrmConnection.fMain.XMLFilename);
                this.comboBoxServerName.Items.Clear();
                // The password is never restored; it is cleared on every showing.
                this.textBoxPassword.Text = "";
                String[] s;
                Int32 last_provider = 0;
                // First pass restores the entry marked with "@". For "@1;db01;admin" the provider
                // becomes 1, the server text db01 and, because the user name is not empty, the
                // user text admin with SQL authentication. If several entries carry "@", the last
                // one wins; if none does, last_provider stays 0.
                for (int i = 0; i < recentConnectionsdata.Count; i++)
                {
                    s = recentConnectionsdata[i].Split(';');
                    // The length check keeps Substring(1, ...) from reading an empty number.
                    // Marked entries need at least three fields, since s[1] and s[2] are read
                    // without a check, and Convert.ToInt16 throws FormatException on a non-numeric
                    // provider.
                    if (s[0].Length > 1 && s[0].Substring(0, 1) == "@")
                    {
                        //converting provider value
                        last_provider = System.Convert.ToInt16(s[0].Substring(1, s[0].Length - 1));
                        String LastUsedServerName = s[1];
                        String LastUsedUsername = s[2];
                        // The provider is set before the server text so
                        // comboBoxServerName_TextChanged writes the name into the matching
                        // builder.
                        this.comboBoxProvider.SelectedIndex = last_provider;
                        this.comboBoxServerName.Text = LastUsedServerName;
                        if (LastUsedUsername != "")
                        {
                            this.comboBoxUserName.Text = LastUsedUsername;
                            // Setting SQL authentication enables the credential fields; with an
                            // empty stored user name the authentication choice is left as it was.
                            this.comboBoxAuthentication.SelectedIndex = (int)SQLAuthentication.SQL;
                        }
                    }
                }
                // Second pass lists the server names of every entry for the restored provider,
                // with or without the "@" mark. With entries "@1;hostA;admin", "1;hostB;" and
                // "0;hostC;" the list shows hostA and hostB; a name that appears twice is listed
                // twice.
                for (int i = 0; i < recentConnectionsdata.Count; i++)
                {
                    s = recentConnectionsdata[i].Split(';');
                    if (s[0] == "@" + last_provider.ToString() || s[0] == last_provider.ToString())
                    {
                        this.comboBoxServerName.Items.Add(s[1]);
                    }
                }
            }
        }
        #endregion EVENTS & PHISICAL ACTIONS
    }
}

namespace SQLCommander
{
    partial class FrmConnection
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConnection));
            this.tabControlMainForm = new System.Windows.Forms.TabControl();
            this.tabPageLogin = new System.Windows.Forms.TabPage();
            this.groupBoxLogin = new System.Windows.Forms.GroupBox();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.checkBoxRemPass = new System.Windows.Forms.CheckBox();
            this.labelPassword = new System.Windows.Forms.Label();
            this.comboBoxUserName = new System.Windows.Forms.ComboBox();
            this.labelUserName = new System.Windows.Forms.Label();
            this.comboBoxAuthentication = new System.Windows.Forms.ComboBox();
            this.labelAuthentication = new System.Windows.Forms.Label();
            this.comboBoxServerName = new System.Windows.Forms.ComboBox();
            this.labelServerName = new System.Windows.Forms.Label();
            this.comboBoxProvider = new System.Windows.Forms.ComboBox();
            this.labelProvider = new System.Windows.Forms.Label();
            this.tabPageConnSpec = new System.Windows.Forms.TabPage();
            this.buttonResetAllConnSpec = new System.Windows.Forms.Button();
            this.checkBoxEncriptConn = new System.Windows.Forms.CheckBox();
            this.checkBoxReplication = new System.Windows.Forms.CheckBox();
            this.checkBoxPooling = new System.Windows.Forms.CheckBox();
            this.groupBoxConnection = new System.Windows.Forms.GroupBox();
            this.labelMaxPoolSize = new System.Windows.Forms.Label();
            this.numericUpDownMaxPoolSize = new System.Windows.Forms.NumericUpDown();
            this.labelMinPoolSize = new System.Windows.Forms.Label();
            this.numericUpDownMinPoolSize = new System.Windows.Forms.NumericUpDown();
            this.labelTimeoutSec = new System.Windows.Forms.Label();
            this.numericUpDownConnectionTimeout = new System.Windows.Forms.NumericUpDown();
            this.labelConnectionTimeout = new System.Windows.Forms.Label();
            this.groupBoxNetwork = new System.Windows.Forms.GroupBox();
            this.labelBytes = new System.Windows.Forms.Label();
            this.numericUpDownNetworkPacketSize = new System.Windows.Forms.NumericUpDown();
            this.labelNetworkPacketSize = new System.Windows.Forms.Label();
            this.groupBoxDatabase = new System.Windows.Forms.GroupBox();
            this.comboBoxDatabase = new System.Windows.Forms.ComboBox();
            this.labelConnectToDatabase = new System.Windows.Forms.Label();
            this.tabPageExpertSettings = new System.Windows.Forms.TabPage();
            this.labelExpSetDescription = new System.Windows.Forms.Label();
            this.buttonResetAllExpSet = new System.Windows.Forms.Button();
            this.propertyGridExpSet = new System.Windows.Forms.PropertyGrid();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.pictureBoxSQLConnection = new System.Windows.Forms.PictureBox();
            this.tabControlMainForm.SuspendLayout();
            this.tabPageLogin.SuspendLayout();
            this.groupBoxLogin.SuspendLayout();
            this.tabPageConnSpec.SuspendLayout();
            this.groupBoxConnection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxPoolSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMinPoolSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownConnectionTimeout)).BeginInit();
            this.groupBoxNetwork.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNetworkPacketSize)).BeginInit();
            this.groupBoxDatabase.SuspendLayout();
            this.tabPageExpertSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSQLConnection)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlMainForm
            // 
            this.tabControlMainForm.Controls.Add(this.tabPageLogin);
            this.tabControlMainForm.Controls.Add(this.tabPageConnSpec);
            this.tabControlMainForm.Controls.Add(this.tabPageExpertSettings);
            this.tabControlMainForm.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tabControlMainForm.Location = new System.Drawing.Point(0, 66);
            this.tabControlMainForm.Name = "tabControlMainForm";
            this.tabControlMainForm.SelectedIndex = 0;
            this.tabControlMainForm.Size = new System.Drawing.Size(454, 256);
            this.tabControlMainForm.TabIndex = 1;
            this.tabControlMainForm.SelectedIndexChanged += new System.EventHandler(this.tabControlMainForm_SelectedIndexChanged);
            // 
            // tabPageLogin
            // 
            this.tabPageLogin.Controls.Add(this.groupBoxLogin);
            this.tabPageLogin.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabPageLogin.Location = new System.Drawing.Point(4, 22);
            this.tabPageLogin.Name = "tabPageLogin";
            this.tabPageLogin.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLogin.Size = new System.Drawing.Size(446, 230);
            this.tabPageLogin.TabIndex = 0;
            this.tabPageLogin.Text = "Login";
            this.tabPageLogin.UseVisualStyleBackColor = true;
            // 
            // groupBoxLogin
            // 
            this.groupBoxLogin.Controls.Add(this.textBoxPassword);
            this.groupBoxLogin.Controls.Add(this.checkBoxRemPass);
            this.groupBoxLogin.Controls.Add(this.labelPassword);
            this.groupBoxLogin.Controls.Add(this.comboBoxUserName);
            this.groupBoxLogin.Controls.Add(this.labelUserName);
            this.groupBoxLogin.Controls.Add(this.comboBoxAuthentication);
            this.groupBoxLogin.Controls.Add(this.labelAuthentication);
            this.groupBoxLogin.Controls.Add(this.comboBoxServerName);
            this.groupBoxLogin.Controls.Add(this.labelServerName);
            this.groupBoxLogin.Controls.Add(this.comboBoxProvider);
            this.groupBoxLogin.Controls.Add(this.labelProvider);
            this.groupBoxLogin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBoxLogin.Location = new System.Drawing.Point(8, 17);
            this.groupBoxLogin.Name = "groupBoxLogin";
            this.groupBoxLogin.Size = new System.Drawing.Size(429, 207);
            this.groupBoxLogin.TabIndex = 0;
            this.groupBoxLogin.TabStop = false;
            this.groupBoxLogin.Text = "SQL Server";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(185, 135);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new System.Drawing.Size(234, 20);
            this.textBoxPassword.TabIndex = 10;
            this.textBoxPassword.TextChanged += new System.EventHandler(this.textBoxPassword_TextChanged);
            // 
            // checkBoxRemPass
            // 
            this.checkBoxRemPass.AutoSize = true;
            this.checkBoxRemPass.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxRemPass.Location = new System.Drawing.Point(185, 174);
            this.checkBoxRemPass.Name = "checkBoxRemPass";
            this.checkBoxRemPass.Size = new System.Drawing.Size(125, 17);
            this.checkBoxRemPass.TabIndex = 11;
            this.checkBoxRemPass.Text = "Remember password";
            this.checkBoxRemPass.UseVisualStyleBackColor = true;
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(60, 138);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(59, 13);
            this.labelPassword.TabIndex = 8;
            this.labelPassword.Text = "Password :";
            // 
            // comboBoxUserName
            // 
            this.comboBoxUserName.FormattingEnabled = true;
            this.comboBoxUserName.Location = new System.Drawing.Point(185, 108);
            this.comboBoxUserName.MaxLength = 255;
            this.comboBoxUserName.Name = "comboBoxUserName";
            this.comboBoxUserName.Size = new System.Drawing.Size(234, 21);
            this.comboBoxUserName.TabIndex = 7;
            this.comboBoxUserName.SelectedIndexChanged += new System.EventHandler(this.comboBoxUserName_TextChanged);
            this.comboBoxUserName.TextChanged += new System.EventHandler(this.comboBoxUserName_TextChanged);
            // 
            // labelUserName
            // 
            this.labelUserName.AutoSize = true;
            this.labelUserName.Location = new System.Drawing.Point(60, 111);
            this.labelUserName.Name = "labelUserName";
            this.labelUserName.Size = new System.Drawing.Size(64, 13);
            this.labelUserName.TabIndex = 6;
            this.labelUserName.Text = "User name :";
            // 
            // comboBoxAuthentication
            // 
            this.comboBoxAuthentication.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAuthentication.FormattingEnabled = true;
            this.comboBoxAuthentication.Items.AddRange(new object[] {
            "Windows Authentication",
            "SQL Server Authentication"});
            this.comboBoxAuthentication.Location = new System.Drawing.Point(158, 81);
            this.comboBoxAuthentication.MaxLength = 255;
            this.comboBoxAuthentication.Name = "comboBoxAuthentication";
            this.comboBoxAuthentication.Size = new System.Drawing.Size(261, 21);
            this.comboBoxAuthentication.TabIndex = 5;
            this.comboBoxAuthentication.SelectedIndexChanged += new System.EventHandler(this.comboBoxAuthentication_SelectedIndexChanged);
            // 
            // labelAuthentication
            // 
            this.labelAuthentication.AutoSize = true;
            this.labelAuthentication.Location = new System.Drawing.Point(25, 84);
            this.labelAuthentication.Name = "labelAuthentication";
            this.labelAuthentication.Size = new System.Drawing.Size(81, 13);
            this.labelAuthentication.TabIndex = 4;
            this.labelAuthentication.Text = "Authentication :";
            // 
            // comboBoxServerName
            // 
            this.comboBoxServerName.FormattingEnabled = true;
            this.comboBoxServerName.Location = new System.Drawing.Point(158, 54);
            this.comboBoxServerName.MaxLength = 255;
            this.comboBoxServerName.Name = "comboBoxServerName";
            this.comboBoxServerName.Size = new System.Drawing.Size(261, 21);
            this.comboBoxServerName.TabIndex = 3;
            this.comboBoxServerName.SelectedIndexChanged += new System.EventHandler(this.comboBoxServerName_TextChanged);
            this.comboBoxServerName.TextChanged += new System.EventHandler(this.comboBoxServerName_TextChanged);
            // 
            // labelServerName
            // 
            this.labelServerName.AutoSize = true;
            this.labelServerName.Location = new System.Drawing.Point(25, 57);
            this.labelServerName.Name = "labelServerName";
            this.labelServerName.Size = new System.Drawing.Size(73, 13);
            this.labelServerName.TabIndex = 2;
            this.labelServerName.Text = "Server name :";
            // 
            // comboBoxProvider
            // 
            this.comboBoxProvider.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxProvider.FormattingEnabled = true;
            this.comboBoxProvider.Location = new System.Drawing.Point(158, 27);
            this.comboBoxProvider.MaxLength = 255;
            this.comboBoxProvider.Name = "comboBoxProvider";
            this.comboBoxProvider.Size = new System.Drawing.Size(261, 21);
            this.comboBoxProvider.TabIndex = 1;
            this.comboBoxProvider.SelectedIndexChanged += new System.EventHandler(this.comboBoxProvider_SelectedIndexChanged);
            // 
            // labelProvider
            // 
            this.labelProvider.AutoSize = true;
            this.labelProvider.Location = new System.Drawing.Point(25, 30);
            this.labelProvider.Name = "labelProvider";
            this.labelProvider.Size = new System.Drawing.Size(52, 13);
            this.labelProvider.TabIndex = 0;
            this.labelProvider.Text = "Provider :";
            // 
            // tabPageConnSpec
            // 
            this.tabPageConnSpec.Controls.Add(this.buttonResetAllConnSpec);
            this.tabPageConnSpec.Controls.Add(this.checkBoxEncriptConn);
            this.tabPageConnSpec.Controls.Add(this.checkBoxReplication);
            this.tabPageConnSpec.Controls.Add(this.checkBoxPooling);
            this.tabPageConnSpec.Controls.Add(this.groupBoxConnection);
            this.tabPageConnSpec.Controls.Add(this.groupBoxNetwork);
            this.tabPageConnSpec.Controls.Add(this.groupBoxDatabase);
            this.tabPageConnSpec.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabPageConnSpec.Location = new System.Drawing.Point(4, 22);
            this.tabPageConnSpec.Name = "tabPageConnSpec";
            this.tabPageConnSpec.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageConnSpec.Size = new System.Drawing.Size(446, 230);
            this.tabPageConnSpec.TabIndex = 1;
            this.tabPageConnSpec.Text = "Connection specifications";
            this.tabPageConnSpec.UseVisualStyleBackColor = true;
            // 
            // buttonResetAllConnSpec
            // 
            this.buttonResetAllConnSpec.Location = new System.Drawing.Point(317, 354);
            this.buttonResetAllConnSpec.Name = "buttonResetAllConnSpec";
            this.buttonResetAllConnSpec.Size = new System.Drawing.Size(104, 23);
            this.buttonResetAllConnSpec.TabIndex = 10;
            this.buttonResetAllConnSpec.Text = "Reset All";
            this.buttonResetAllConnSpec.UseVisualStyleBackColor = true;
            this.buttonResetAllConnSpec.Click += new System.EventHandler(this.buttonResetAll_Click);
            // 
            // checkBoxEncriptConn
            // 
            this.checkBoxEncriptConn.AutoSize = true;
            this.checkBoxEncriptConn.Location = new System.Drawing.Point(228, 310);
            this.checkBoxEncriptConn.Name = "checkBoxEncriptConn";
            this.checkBoxEncriptConn.Size = new System.Drawing.Size(118, 17);
            this.checkBoxEncriptConn.TabIndex = 9;
            this.checkBoxEncriptConn.Text = "Encrypt connection";
            this.checkBoxEncriptConn.UseVisualStyleBackColor = true;
            // 
            // checkBoxReplication
            // 
            this.checkBoxReplication.AutoSize = true;
            this.checkBoxReplication.Location = new System.Drawing.Point(124, 310);
            this.checkBoxReplication.Name = "checkBoxReplication";
            this.checkBoxReplication.Size = new System.Drawing.Size(79, 17);
            this.checkBoxReplication.TabIndex = 8;
            this.checkBoxReplication.Text = "Replication";
            this.checkBoxReplication.UseVisualStyleBackColor = true;
            this.checkBoxReplication.CheckedChanged += new System.EventHandler(this.checkBoxReplication_CheckedChanged);
            // 
            // checkBoxPooling
            // 
            this.checkBoxPooling.AutoSize = true;
            this.checkBoxPooling.Checked = true;
            this.checkBoxPooling.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxPooling.Location = new System.Drawing.Point(36, 310);
            this.checkBoxPooling.Name = "checkBoxPooling";
            this.checkBoxPooling.Size = new System.Drawing.Size(61, 17);
            this.checkBoxPooling.TabIndex = 7;
            this.checkBoxPooling.Text = "Pooling";
            this.checkBoxPooling.UseVisualStyleBackColor = true;
            this.checkBoxPooling.CheckedChanged += new System.EventHandler(this.checkBoxPooling_CheckedChanged);
            // 
            // groupBoxConnection
            // 
            this.groupBoxConnection.Controls.Add(this.labelMaxPoolSize);
            this.groupBoxConnection.Controls.Add(this.numericUpDownMaxPoolSize);
            this.groupBoxConnection.Controls.Add(this.labelMinPoolSize);
            this.groupBoxConnection.Controls.Add(this.numericUpDownMinPoolSize);
            this.groupBoxConnection.Controls.Add(this.labelTimeoutSec);
            this.groupBoxConnection.Controls.Add(this.numericUpDownConnectionTimeout);
            this.groupBoxConnection.Controls.Add(this.labelConnectionTimeout);
            this.groupBoxConnection.Location = new System.Drawing.Point(8, 143);
            this.groupBoxConnection.Name = "groupBoxConnection";
            this.groupBoxConnection.Size = new System.Drawing.Size(429, 198);
            this.groupBoxConnection.TabIndex = 5;
            this.groupBoxConnection.TabStop = false;
            this.groupBoxConnection.Text = "Connection";
            // 
            // labelMaxPoolSize
            // 
            this.labelMaxPoolSize.AutoSize = true;
            this.labelMaxPoolSize.Location = new System.Drawing.Point(25, 74);
            this.labelMaxPoolSize.Name = "labelMaxPoolSize";
            this.labelMaxPoolSize.Size = new System.Drawing.Size(101, 13);
            this.labelMaxPoolSize.TabIndex = 8;
            this.labelMaxPoolSize.Text = "Maximum pool size :";
            // 
            // numericUpDownMaxPoolSize
            // 
            this.numericUpDownMaxPoolSize.Location = new System.Drawing.Point(220, 72);
            this.numericUpDownMaxPoolSize.Maximum = new decimal(new int[] {
            4096,
            0,
            0,
            0});
            this.numericUpDownMaxPoolSize.Name = "numericUpDownMaxPoolSize";
            this.numericUpDownMaxPoolSize.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownMaxPoolSize.TabIndex = 9;
            this.numericUpDownMaxPoolSize.ValueChanged += new System.EventHandler(this.numericUpDownMaxPoolSize_ValueChanged);
            // 
            // labelMinPoolSize
            // 
            this.labelMinPoolSize.AutoSize = true;
            this.labelMinPoolSize.Location = new System.Drawing.Point(25, 48);
            this.labelMinPoolSize.Name = "labelMinPoolSize";
            this.labelMinPoolSize.Size = new System.Drawing.Size(98, 13);
            this.labelMinPoolSize.TabIndex = 10;
            this.labelMinPoolSize.Text = "Minimum pool size :";
            // 
            // numericUpDownMinPoolSize
            // 
            this.numericUpDownMinPoolSize.Location = new System.Drawing.Point(220, 46);
            this.numericUpDownMinPoolSize.Maximum = new decimal(new int[] {
            4096,
            0,
            0,
            0});
            this.numericUpDownMinPoolSize.Name = "numericUpDownMinPoolSize";
            this.numericUpDownMinPoolSize.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownMinPoolSize.TabIndex = 11;
            this.numericUpDownMinPoolSize.ValueChanged += new System.EventHandler(this.numericUpDownMinPoolSize_ValueChanged);
            // 
            // labelTimeoutSec
            // 
            this.labelTimeoutSec.AutoSize = true;
            this.labelTimeoutSec.Location = new System.Drawing.Point(306, 22);
            this.labelTimeoutSec.Name = "labelTimeoutSec";
            this.labelTimeoutSec.Size = new System.Drawing.Size(47, 13);
            this.labelTimeoutSec.TabIndex = 4;
            this.labelTimeoutSec.Text = "seconds";
            // 
            // numericUpDownConnectionTimeout
            // 
            this.numericUpDownConnectionTimeout.Location = new System.Drawing.Point(220, 20);
            this.numericUpDownConnectionTimeout.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.numericUpDownConnectionTimeout.Name = "numericUpDownConnectionTimeout";
            this.numericUpDownConnectionTimeout.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownConnectionTimeout.TabIndex = 3;
            this.numericUpDownConnectionTimeout.ValueChanged += new System.EventHandler(this.numericUpDownConnectionTimeout_ValueChanged);
            // 
            // labelConnectionTimeout
            // 
            this.labelConnectionTimeout.AutoSize = true;
            this.labelConnectionTimeout.Location = new System.Drawing.Point(25, 22);
            this.labelConnectionTimeout.Name = "labelConnectionTimeout";
            this.labelConnectionTimeout.Size = new System.Drawing.Size(104, 13);
            this.labelConnectionTimeout.TabIndex = 2;
            this.labelConnectionTimeout.Text = "Connection timeout :";
            // 
            // groupBoxNetwork
            // 
            this.groupBoxNetwork.Controls.Add(this.labelBytes);
            this.groupBoxNetwork.Controls.Add(this.numericUpDownNetworkPacketSize);
            this.groupBoxNetwork.Controls.Add(this.labelNetworkPacketSize);
            this.groupBoxNetwork.Location = new System.Drawing.Point(8, 80);
            this.groupBoxNetwork.Name = "groupBoxNetwork";
            this.groupBoxNetwork.Size = new System.Drawing.Size(429, 57);
            this.groupBoxNetwork.TabIndex = 4;
            this.groupBoxNetwork.TabStop = false;
            this.groupBoxNetwork.Text = "Network";
            // 
            // labelBytes
            // 
            this.labelBytes.AutoSize = true;
            this.labelBytes.Location = new System.Drawing.Point(306, 22);
            this.labelBytes.Name = "labelBytes";
            this.labelBytes.Size = new System.Drawing.Size(32, 13);
            this.labelBytes.TabIndex = 4;
            this.labelBytes.Text = "bytes";
            // 
            // numericUpDownNetworkPacketSize
            // 
            this.numericUpDownNetworkPacketSize.Location = new System.Drawing.Point(220, 20);
            this.numericUpDownNetworkPacketSize.Maximum = new decimal(new int[] {
            32768,
            0,
            0,
            0});
            this.numericUpDownNetworkPacketSize.Name = "numericUpDownNetworkPacketSize";
            this.numericUpDownNetworkPacketSize.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownNetworkPacketSize.TabIndex = 3;
            this.numericUpDownNetworkPacketSize.ValueChanged += new System.EventHandler(this.numericUpDownNetworkPacketSize_ValueChanged);
            // 
            // labelNetworkPacketSize
            // 
            this.labelNetworkPacketSize.AutoSize = true;
            this.labelNetworkPacketSize.Location = new System.Drawing.Point(25, 22);
            this.labelNetworkPacketSize.Name = "labelNetworkPacketSize";
            this.labelNetworkPacketSize.Size = new System.Drawing.Size(110, 13);
            this.labelNetworkPacketSize.TabIndex = 2;
            this.labelNetworkPacketSize.Text = "Network packet size :";
            // 
            // groupBoxDatabase
            // 
            this.groupBoxDatabase.Controls.Add(this.comboBoxDatabase);
            this.groupBoxDatabase.Controls.Add(this.labelConnectToDatabase);
            this.groupBoxDatabase.Location = new System.Drawing.Point(8, 17);
            this.groupBoxDatabase.Name = "groupBoxDatabase";
            this.groupBoxDatabase.Size = new System.Drawing.Size(429, 57);
            this.groupBoxDatabase.TabIndex = 0;
            this.groupBoxDatabase.TabStop = false;
            this.groupBoxDatabase.Text = "Database";
            // 
            // comboBoxDatabase
            // 
            this.comboBoxDatabase.FormattingEnabled = true;
            this.comboBoxDatabase.Location = new System.Drawing.Point(220, 19);
            this.comboBoxDatabase.MaxLength = 255;
            this.comboBoxDatabase.Name = "comboBoxDatabase";
            this.comboBoxDatabase.Size = new System.Drawing.Size(193, 21);
            this.comboBoxDatabase.TabIndex = 3;
            this.comboBoxDatabase.Text = "<None>";
            this.comboBoxDatabase.SelectedIndexChanged += new System.EventHandler(this.comboBoxDatabase_SelectedIndexChanged);
            // 
            // labelConnectToDatabase
            // 
            this.labelConnectToDatabase.AutoSize = true;
            this.labelConnectToDatabase.Location = new System.Drawing.Point(25, 22);
            this.labelConnectToDatabase.Name = "labelConnectToDatabase";
            this.labelConnectToDatabase.Size = new System.Drawing.Size(112, 13);
            this.labelConnectToDatabase.TabIndex = 2;
            this.labelConnectToDatabase.Text = "Connect to database :";
            // 
            // tabPageExpertSettings
            // 
            this.tabPageExpertSettings.Controls.Add(this.labelExpSetDescription);
            this.tabPageExpertSettings.Controls.Add(this.buttonResetAllExpSet);
            this.tabPageExpertSettings.Controls.Add(this.propertyGridExpSet);
            this.tabPageExpertSettings.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabPageExpertSettings.Location = new System.Drawing.Point(4, 22);
            this.tabPageExpertSettings.Name = "tabPageExpertSettings";
            this.tabPageExpertSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageExpertSettings.Size = new System.Drawing.Size(446, 230);
            this.tabPageExpertSettings.TabIndex = 2;
            this.tabPageExpertSettings.Text = "Expert settings";
            this.tabPageExpertSettings.UseVisualStyleBackColor = true;
            // 
            // labelExpSetDescription
            // 
            this.labelExpSetDescription.AutoSize = true;
            this.labelExpSetDescription.Location = new System.Drawing.Point(22, 18);
            this.labelExpSetDescription.Name = "labelExpSetDescription";
            this.labelExpSetDescription.Size = new System.Drawing.Size(290, 13);
            this.labelExpSetDescription.TabIndex = 12;
            this.labelExpSetDescription.Text = "You can specify every properties of this connection manualy";
            // 
            // buttonResetAllExpSet
            // 
            this.buttonResetAllExpSet.Location = new System.Drawing.Point(317, 354);
            this.buttonResetAllExpSet.Name = "buttonResetAllExpSet";
            this.buttonResetAllExpSet.Size = new System.Drawing.Size(104, 23);
            this.buttonResetAllExpSet.TabIndex = 11;
            this.buttonResetAllExpSet.Text = "Reset All";
            this.buttonResetAllExpSet.UseVisualStyleBackColor = true;
            this.buttonResetAllExpSet.Click += new System.EventHandler(this.buttonResetAll_Click);
            // 
            // propertyGridExpSet
            // 
            this.propertyGridExpSet.Location = new System.Drawing.Point(25, 43);
            this.propertyGridExpSet.Name = "propertyGridExpSet";
            this.propertyGridExpSet.Size = new System.Drawing.Size(396, 295);
            this.propertyGridExpSet.TabIndex = 13;
            // 
            // buttonConnect
            // 
            this.buttonConnect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonConnect.Location = new System.Drawing.Point(161, 335);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(85, 23);
            this.buttonConnect.TabIndex = 2;
            this.buttonConnect.Text = "Connect";
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(252, 335);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(85, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Close";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonHelp
            // 
            this.buttonHelp.Location = new System.Drawing.Point(357, 335);
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.Size = new System.Drawing.Size(85, 23);
            this.buttonHelp.TabIndex = 4;
            this.buttonHelp.Text = "Help";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // pictureBoxSQLConnection
            // 
            this.pictureBoxSQLConnection.BackColor = System.Drawing.SystemColors.Desktop;
            this.pictureBoxSQLConnection.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxSQLConnection.BackgroundImage")));
            this.pictureBoxSQLConnection.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBoxSQLConnection.ErrorImage = null;
            this.pictureBoxSQLConnection.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxSQLConnection.Name = "pictureBoxSQLConnection";
            this.pictureBoxSQLConnection.Size = new System.Drawing.Size(454, 60);
            this.pictureBoxSQLConnection.TabIndex = 0;
            this.pictureBoxSQLConnection.TabStop = false;
            // 
            // FrmConnection
            // 
            this.AcceptButton = this.buttonConnect;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(454, 370);
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonConnect);
            this.Controls.Add(this.tabControlMainForm);
            this.Controls.Add(this.pictureBoxSQLConnection);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmConnection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New Connection";
            this.VisibleChanged += new System.EventHandler(this.FrmConnection_VisibleChanged);
            this.tabControlMainForm.ResumeLayout(false);
            this.tabPageLogin.ResumeLayout(false);
            this.groupBoxLogin.ResumeLayout(false);
            this.groupBoxLogin.PerformLayout();
            this.tabPageConnSpec.ResumeLayout(false);
            this.tabPageConnSpec.PerformLayout();
            this.groupBoxConnection.ResumeLayout(false);
            this.groupBoxConnection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxPoolSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMinPoolSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownConnectionTimeout)).EndInit();
            this.groupBoxNetwork.ResumeLayout(false);
            this.groupBoxNetwork.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNetworkPacketSize)).EndInit();
            this.groupBoxDatabase.ResumeLayout(false);
            this.groupBoxDatabase.PerformLayout();
            this.tabPageExpertSettings.ResumeLayout(false);
            this.tabPageExpertSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSQLConnection)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBoxSQLConnection;
        private System.Windows.Forms.TabControl tabControlMainForm;
        private System.Windows.Forms.TabPage tabPageLogin;
        private System.Windows.Forms.TabPage tabPageConnSpec;
        private System.Windows.Forms.GroupBox groupBoxLogin;
        private System.Windows.Forms.Label labelProvider;
        private System.Windows.Forms.ComboBox comboBoxProvider;
        private System.Windows.Forms.ComboBox comboBoxServerName;
        private System.Windows.Forms.Label labelServerName;
        private System.Windows.Forms.CheckBox checkBoxRemPass;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.ComboBox comboBoxUserName;
        private System.Windows.Forms.Label labelUserName;
        private System.Windows.Forms.ComboBox comboBoxAuthentication;
        private System.Windows.Forms.Label labelAuthentication;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.GroupBox groupBoxDatabase;
        private System.Windows.Forms.ComboBox comboBoxDatabase;
        private System.Windows.Forms.Label labelConnectToDatabase;
        private System.Windows.Forms.GroupBox groupBoxNetwork;
        private System.Windows.Forms.Label labelNetworkPacketSize;
        private System.Windows.Forms.Label labelBytes;
        private System.Windows.Forms.NumericUpDown numericUpDownNetworkPacketSize;
        private System.Windows.Forms.GroupBox groupBoxConnection;
        private System.Windows.Forms.Label labelTimeoutSec;
        private System.Windows.Forms.NumericUpDown numericUpDownConnectionTimeout;
        private System.Windows.Forms.Label labelConnectionTimeout;
        private System.Windows.Forms.Label labelMaxPoolSize;
        private System.Windows.Forms.NumericUpDown numericUpDownMaxPoolSize;
        private System.Windows.Forms.NumericUpDown numericUpDownMinPoolSize;
        private System.Windows.Forms.Label labelMinPoolSize;
        private System.Windows.Forms.CheckBox checkBoxPooling;
        private System.Windows.Forms.CheckBox checkBoxEncriptConn;
        private System.Windows.Forms.CheckBox checkBoxReplication;
        private System.Windows.Forms.Button buttonResetAllConnSpec;
        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonHelp;
        private System.Windows.Forms.TabPage tabPageExpertSettings;
        private System.Windows.Forms.Label labelExpSetDescription;
        private System.Windows.Forms.Button buttonResetAllExpSet;
        private System.Windows.Forms.PropertyGrid propertyGridExpSet;

    }
}

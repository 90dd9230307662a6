namespace RemoteDesktopManager.AddOn.TeraTermProAddOn
{
    partial class TeraTermProEditor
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tpGeneral = new System.Windows.Forms.TabPage();
            this.gbConnection = new System.Windows.Forms.GroupBox();
            this.rbNoConnection = new System.Windows.Forms.RadioButton();
            this.gbPlayback = new System.Windows.Forms.GroupBox();
            this.butSelectPlayback = new System.Windows.Forms.Button();
            this.lblPlaybackFilename = new System.Windows.Forms.Label();
            this.txtPlaybackFilename = new System.Windows.Forms.TextBox();
            this.rbPlayback = new System.Windows.Forms.RadioButton();
            this.pictureBoxGeneral = new System.Windows.Forms.PictureBox();
            this.gbTcpIp = new System.Windows.Forms.GroupBox();
            this.rbTelnet = new System.Windows.Forms.RadioButton();
            this.rbSSH = new System.Windows.Forms.RadioButton();
            this.chkBinary = new System.Windows.Forms.CheckBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.numHostPort = new System.Windows.Forms.NumericUpDown();
            this.lblHost = new System.Windows.Forms.Label();
            this.txtHost = new System.Windows.Forms.TextBox();
            this.gbSerialPort = new System.Windows.Forms.GroupBox();
            this.numComPort = new System.Windows.Forms.NumericUpDown();
            this.lblComPort = new System.Windows.Forms.Label();
            this.rbTcpIp = new System.Windows.Forms.RadioButton();
            this.rbSerialPort = new System.Windows.Forms.RadioButton();
            this.tpAutoLoginMacro = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtPrivateKeyFile = new System.Windows.Forms.TextBox();
            this.butPrivateKeyFile = new System.Windows.Forms.Button();
            this.lblPrivateKey = new System.Windows.Forms.Label();
            this.chkAutoLogin = new System.Windows.Forms.CheckBox();
            this.txtMacroFilename = new System.Windows.Forms.TextBox();
            this.txtPassword = new Daldevel.RemoteDesktopManager.AddOn.Controls.PasswordTextBox();
            this.lblKeywords = new System.Windows.Forms.Label();
            this.txtPasswordKeyword = new System.Windows.Forms.TextBox();
            this.txtUsernameKeyword = new System.Windows.Forms.TextBox();
            this.pictureBoxAutoLoginMacro = new System.Windows.Forms.PictureBox();
            this.butPassword = new System.Windows.Forms.Button();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblUserName = new System.Windows.Forms.Label();
            this.butSelectMacro = new System.Windows.Forms.Button();
            this.lblMacroFilename = new System.Windows.Forms.Label();
            this.tpOtherParameters = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbLanguageMode = new System.Windows.Forms.ComboBox();
            this.lblLanguageMode = new System.Windows.Forms.Label();
            this.lblWindowTitle = new System.Windows.Forms.Label();
            this.txtWindowTitle = new System.Windows.Forms.TextBox();
            this.butSelectKeyboard = new System.Windows.Forms.Button();
            this.lblKeybordFilename = new System.Windows.Forms.Label();
            this.txtKeybordFilename = new System.Windows.Forms.TextBox();
            this.chkStartHidden = new System.Windows.Forms.CheckBox();
            this.chkStartIconizedState = new System.Windows.Forms.CheckBox();
            this.chkHideTitleBar = new System.Windows.Forms.CheckBox();
            this.butSelectLog = new System.Windows.Forms.Button();
            this.lblLogFilename = new System.Windows.Forms.Label();
            this.txtLogFilename = new System.Windows.Forms.TextBox();
            this.butSelectSetup = new System.Windows.Forms.Button();
            this.lblSetupFilename = new System.Windows.Forms.Label();
            this.txtSetupFilename = new System.Windows.Forms.TextBox();
            this.lblOtherParameters = new System.Windows.Forms.Label();
            this.txtOtherParameters = new System.Windows.Forms.TextBox();
            this.pictureBoxOtherParameters = new System.Windows.Forms.PictureBox();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.chkAlwaysAskForPassword = new System.Windows.Forms.CheckBox();
            this.tabControl.SuspendLayout();
            this.tpGeneral.SuspendLayout();
            this.gbConnection.SuspendLayout();
            this.gbPlayback.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGeneral)).BeginInit();
            this.gbTcpIp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numHostPort)).BeginInit();
            this.gbSerialPort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numComPort)).BeginInit();
            this.tpAutoLoginMacro.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAutoLoginMacro)).BeginInit();
            this.tpOtherParameters.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOtherParameters)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tpGeneral);
            this.tabControl.Controls.Add(this.tpAutoLoginMacro);
            this.tabControl.Controls.Add(this.tpOtherParameters);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(493, 347);
            this.tabControl.TabIndex = 0;
            // 
            // tpGeneral
            // 
            this.tpGeneral.Controls.Add(this.gbConnection);
            this.tpGeneral.Location = new System.Drawing.Point(4, 22);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tpGeneral.Size = new System.Drawing.Size(485, 321);
            this.tpGeneral.TabIndex = 0;
            this.tpGeneral.Text = "General";
            this.tpGeneral.UseVisualStyleBackColor = true;
            // 
            // gbConnection
            // 
            this.gbConnection.Controls.Add(this.rbNoConnection);
            this.gbConnection.Controls.Add(this.gbPlayback);
            this.gbConnection.Controls.Add(this.rbPlayback);
            this.gbConnection.Controls.Add(this.pictureBoxGeneral);
            this.gbConnection.Controls.Add(this.gbTcpIp);
            this.gbConnection.Controls.Add(this.gbSerialPort);
            this.gbConnection.Controls.Add(this.rbTcpIp);
            this.gbConnection.Controls.Add(this.rbSerialPort);
            this.gbConnection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbConnection.Location = new System.Drawing.Point(3, 3);
            this.gbConnection.Name = "gbConnection";
            this.gbConnection.Size = new System.Drawing.Size(479, 315);
            this.gbConnection.TabIndex = 0;
            this.gbConnection.TabStop = false;
            // 
            // rbNoConnection
            // 
            this.rbNoConnection.AutoSize = true;
            this.rbNoConnection.Location = new System.Drawing.Point(55, 220);
            this.rbNoConnection.Name = "rbNoConnection";
            this.rbNoConnection.Size = new System.Drawing.Size(95, 17);
            this.rbNoConnection.TabIndex = 103;
            this.rbNoConnection.TabStop = true;
            this.rbNoConnection.Text = "No connection";
            this.rbNoConnection.UseVisualStyleBackColor = true;
            this.rbNoConnection.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // gbPlayback
            // 
            this.gbPlayback.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.gbPlayback.Controls.Add(this.butSelectPlayback);
            this.gbPlayback.Controls.Add(this.lblPlaybackFilename);
            this.gbPlayback.Controls.Add(this.txtPlaybackFilename);
            this.gbPlayback.Location = new System.Drawing.Point(68, 169);
            this.gbPlayback.Name = "gbPlayback";
            this.gbPlayback.Size = new System.Drawing.Size(405, 43);
            this.gbPlayback.TabIndex = 30;
            this.gbPlayback.TabStop = false;
            this.gbPlayback.Text = "Playback";
            // 
            // butSelectPlayback
            // 
            this.butSelectPlayback.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butSelectPlayback.Location = new System.Drawing.Point(371, 12);
            this.butSelectPlayback.Name = "butSelectPlayback";
            this.butSelectPlayback.Size = new System.Drawing.Size(28, 22);
            this.butSelectPlayback.TabIndex = 8;
            this.butSelectPlayback.Text = "...";
            this.butSelectPlayback.UseVisualStyleBackColor = true;
            this.butSelectPlayback.Click += new System.EventHandler(this.butSelectPlayback_Click);
            // 
            // lblPlaybackFilename
            // 
            this.lblPlaybackFilename.AutoSize = true;
            this.lblPlaybackFilename.Location = new System.Drawing.Point(6, 17);
            this.lblPlaybackFilename.Name = "lblPlaybackFilename";
            this.lblPlaybackFilename.Size = new System.Drawing.Size(49, 13);
            this.lblPlaybackFilename.TabIndex = 6;
            this.lblPlaybackFilename.Text = "Filename";
            // 
            // txtPlaybackFilename
            // 
            this.txtPlaybackFilename.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtPlaybackFilename.Location = new System.Drawing.Point(68, 14);
            this.txtPlaybackFilename.Name = "txtPlaybackFilename";
            this.txtPlaybackFilename.Size = new System.Drawing.Size(300, 20);
            this.txtPlaybackFilename.TabIndex = 7;
            // 
            // rbPlayback
            // 
            this.rbPlayback.AutoSize = true;
            this.rbPlayback.Location = new System.Drawing.Point(55, 175);
            this.rbPlayback.Name = "rbPlayback";
            this.rbPlayback.Size = new System.Drawing.Size(14, 13);
            this.rbPlayback.TabIndex = 29;
            this.rbPlayback.TabStop = true;
            this.rbPlayback.UseVisualStyleBackColor = true;
            this.rbPlayback.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // pictureBoxGeneral
            // 
            this.pictureBoxGeneral.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxGeneral.Location = new System.Drawing.Point(17, 20);
            this.pictureBoxGeneral.Name = "pictureBoxGeneral";
            this.pictureBoxGeneral.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxGeneral.TabIndex = 14;
            this.pictureBoxGeneral.TabStop = false;
            // 
            // gbTcpIp
            // 
            this.gbTcpIp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.gbTcpIp.Controls.Add(this.rbTelnet);
            this.gbTcpIp.Controls.Add(this.rbSSH);
            this.gbTcpIp.Controls.Add(this.chkBinary);
            this.gbTcpIp.Controls.Add(this.lblPort);
            this.gbTcpIp.Controls.Add(this.numHostPort);
            this.gbTcpIp.Controls.Add(this.lblHost);
            this.gbTcpIp.Controls.Add(this.txtHost);
            this.gbTcpIp.Location = new System.Drawing.Point(68, 21);
            this.gbTcpIp.Name = "gbTcpIp";
            this.gbTcpIp.Size = new System.Drawing.Size(405, 92);
            this.gbTcpIp.TabIndex = 24;
            this.gbTcpIp.TabStop = false;
            this.gbTcpIp.Text = "TCP/IP";
            // 
            // rbTelnet
            // 
            this.rbTelnet.AutoSize = true;
            this.rbTelnet.Location = new System.Drawing.Point(68, 41);
            this.rbTelnet.Name = "rbTelnet";
            this.rbTelnet.Size = new System.Drawing.Size(55, 17);
            this.rbTelnet.TabIndex = 88;
            this.rbTelnet.TabStop = true;
            this.rbTelnet.Text = "Telnet";
            this.rbTelnet.UseVisualStyleBackColor = true;
            this.rbTelnet.CheckedChanged += new System.EventHandler(this.rbTelnet_CheckedChanged);
            // 
            // rbSSH
            // 
            this.rbSSH.AutoSize = true;
            this.rbSSH.Location = new System.Drawing.Point(68, 64);
            this.rbSSH.Name = "rbSSH";
            this.rbSSH.Size = new System.Drawing.Size(47, 17);
            this.rbSSH.TabIndex = 92;
            this.rbSSH.TabStop = true;
            this.rbSSH.Text = "SSH";
            this.rbSSH.UseVisualStyleBackColor = true;
            this.rbSSH.CheckedChanged += new System.EventHandler(this.rbSSH_CheckedChanged);
            // 
            // chkBinary
            // 
            this.chkBinary.AutoSize = true;
            this.chkBinary.Location = new System.Drawing.Point(160, 42);
            this.chkBinary.Name = "chkBinary";
            this.chkBinary.Size = new System.Drawing.Size(55, 17);
            this.chkBinary.TabIndex = 89;
            this.chkBinary.Text = "Binary";
            this.chkBinary.UseVisualStyleBackColor = true;
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(263, 18);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(26, 13);
            this.lblPort.TabIndex = 89;
            this.lblPort.Text = "Port";
            // 
            // numHostPort
            // 
            this.numHostPort.Location = new System.Drawing.Point(321, 15);
            this.numHostPort.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numHostPort.Name = "numHostPort";
            this.numHostPort.Size = new System.Drawing.Size(77, 20);
            this.numHostPort.TabIndex = 87;
            this.numHostPort.Value = new decimal(new int[] {
            23,
            0,
            0,
            0});
            // 
            // lblHost
            // 
            this.lblHost.AutoSize = true;
            this.lblHost.Location = new System.Drawing.Point(9, 18);
            this.lblHost.Name = "lblHost";
            this.lblHost.Size = new System.Drawing.Size(29, 13);
            this.lblHost.TabIndex = 88;
            this.lblHost.Text = "Host";
            // 
            // txtHost
            // 
            this.txtHost.Location = new System.Drawing.Point(68, 15);
            this.txtHost.Name = "txtHost";
            this.txtHost.Size = new System.Drawing.Size(178, 20);
            this.txtHost.TabIndex = 86;
            // 
            // gbSerialPort
            // 
            this.gbSerialPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.gbSerialPort.Controls.Add(this.numComPort);
            this.gbSerialPort.Controls.Add(this.lblComPort);
            this.gbSerialPort.Location = new System.Drawing.Point(68, 119);
            this.gbSerialPort.Name = "gbSerialPort";
            this.gbSerialPort.Size = new System.Drawing.Size(405, 43);
            this.gbSerialPort.TabIndex = 26;
            this.gbSerialPort.TabStop = false;
            this.gbSerialPort.Text = "Serial port";
            // 
            // numComPort
            // 
            this.numComPort.Location = new System.Drawing.Point(123, 15);
            this.numComPort.Maximum = new decimal(new int[] {
            256,
            0,
            0,
            0});
            this.numComPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numComPort.Name = "numComPort";
            this.numComPort.Size = new System.Drawing.Size(76, 20);
            this.numComPort.TabIndex = 24;
            this.numComPort.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblComPort
            // 
            this.lblComPort.Location = new System.Drawing.Point(9, 17);
            this.lblComPort.Name = "lblComPort";
            this.lblComPort.Size = new System.Drawing.Size(108, 18);
            this.lblComPort.TabIndex = 0;
            this.lblComPort.Text = "Communication port";
            // 
            // rbTcpIp
            // 
            this.rbTcpIp.AutoSize = true;
            this.rbTcpIp.Location = new System.Drawing.Point(55, 21);
            this.rbTcpIp.Name = "rbTcpIp";
            this.rbTcpIp.Size = new System.Drawing.Size(14, 13);
            this.rbTcpIp.TabIndex = 23;
            this.rbTcpIp.TabStop = true;
            this.rbTcpIp.UseVisualStyleBackColor = true;
            this.rbTcpIp.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbSerialPort
            // 
            this.rbSerialPort.AutoSize = true;
            this.rbSerialPort.Location = new System.Drawing.Point(55, 125);
            this.rbSerialPort.Name = "rbSerialPort";
            this.rbSerialPort.Size = new System.Drawing.Size(14, 13);
            this.rbSerialPort.TabIndex = 25;
            this.rbSerialPort.TabStop = true;
            this.rbSerialPort.UseVisualStyleBackColor = true;
            this.rbSerialPort.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // tpAutoLoginMacro
            // 
            this.tpAutoLoginMacro.Controls.Add(this.groupBox1);
            this.tpAutoLoginMacro.Location = new System.Drawing.Point(4, 22);
            this.tpAutoLoginMacro.Name = "tpAutoLoginMacro";
            this.tpAutoLoginMacro.Padding = new System.Windows.Forms.Padding(3);
            this.tpAutoLoginMacro.Size = new System.Drawing.Size(485, 321);
            this.tpAutoLoginMacro.TabIndex = 4;
            this.tpAutoLoginMacro.Text = "Auto Login/Macro";
            this.tpAutoLoginMacro.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkAlwaysAskForPassword);
            this.groupBox1.Controls.Add(this.txtPrivateKeyFile);
            this.groupBox1.Controls.Add(this.butPrivateKeyFile);
            this.groupBox1.Controls.Add(this.lblPrivateKey);
            this.groupBox1.Controls.Add(this.chkAutoLogin);
            this.groupBox1.Controls.Add(this.txtMacroFilename);
            this.groupBox1.Controls.Add(this.txtPassword);
            this.groupBox1.Controls.Add(this.lblKeywords);
            this.groupBox1.Controls.Add(this.txtPasswordKeyword);
            this.groupBox1.Controls.Add(this.txtUsernameKeyword);
            this.groupBox1.Controls.Add(this.pictureBoxAutoLoginMacro);
            this.groupBox1.Controls.Add(this.butPassword);
            this.groupBox1.Controls.Add(this.txtUserName);
            this.groupBox1.Controls.Add(this.lblPassword);
            this.groupBox1.Controls.Add(this.lblUserName);
            this.groupBox1.Controls.Add(this.butSelectMacro);
            this.groupBox1.Controls.Add(this.lblMacroFilename);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(479, 315);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // txtPrivateKeyFile
            // 
            this.txtPrivateKeyFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPrivateKeyFile.Location = new System.Drawing.Point(145, 130);
            this.txtPrivateKeyFile.Name = "txtPrivateKeyFile";
            this.txtPrivateKeyFile.Size = new System.Drawing.Size(265, 20);
            this.txtPrivateKeyFile.TabIndex = 14;
            this.txtPrivateKeyFile.TextChanged += new System.EventHandler(this.txtPrivateKeyFile_TextChanged);
            // 
            // butPrivateKeyFile
            // 
            this.butPrivateKeyFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butPrivateKeyFile.Location = new System.Drawing.Point(416, 129);
            this.butPrivateKeyFile.Name = "butPrivateKeyFile";
            this.butPrivateKeyFile.Size = new System.Drawing.Size(28, 22);
            this.butPrivateKeyFile.TabIndex = 16;
            this.butPrivateKeyFile.Text = "...";
            this.butPrivateKeyFile.UseVisualStyleBackColor = true;
            this.butPrivateKeyFile.Click += new System.EventHandler(this.butPrivateKeyFile_Click);
            // 
            // lblPrivateKey
            // 
            this.lblPrivateKey.AutoSize = true;
            this.lblPrivateKey.Location = new System.Drawing.Point(58, 133);
            this.lblPrivateKey.Name = "lblPrivateKey";
            this.lblPrivateKey.Size = new System.Drawing.Size(76, 13);
            this.lblPrivateKey.TabIndex = 105;
            this.lblPrivateKey.Text = "Private key file";
            // 
            // chkAutoLogin
            // 
            this.chkAutoLogin.AutoSize = true;
            this.chkAutoLogin.Location = new System.Drawing.Point(60, 20);
            this.chkAutoLogin.Name = "chkAutoLogin";
            this.chkAutoLogin.Size = new System.Drawing.Size(77, 17);
            this.chkAutoLogin.TabIndex = 2;
            this.chkAutoLogin.Text = "Auto Login";
            this.chkAutoLogin.UseVisualStyleBackColor = true;
            this.chkAutoLogin.CheckedChanged += new System.EventHandler(this.chkAutoLogin_CheckedChanged);
            // 
            // txtMacroFilename
            // 
            this.txtMacroFilename.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtMacroFilename.Location = new System.Drawing.Point(145, 174);
            this.txtMacroFilename.Name = "txtMacroFilename";
            this.txtMacroFilename.Size = new System.Drawing.Size(265, 20);
            this.txtMacroFilename.TabIndex = 18;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(145, 63);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(130, 20);
            this.txtPassword.TabIndex = 8;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // lblKeywords
            // 
            this.lblKeywords.AutoSize = true;
            this.lblKeywords.Location = new System.Drawing.Point(311, 21);
            this.lblKeywords.Name = "lblKeywords";
            this.lblKeywords.Size = new System.Drawing.Size(53, 13);
            this.lblKeywords.TabIndex = 42;
            this.lblKeywords.Text = "Keywords";
            // 
            // txtPasswordKeyword
            // 
            this.txtPasswordKeyword.Location = new System.Drawing.Point(314, 63);
            this.txtPasswordKeyword.Name = "txtPasswordKeyword";
            this.txtPasswordKeyword.Size = new System.Drawing.Size(130, 20);
            this.txtPasswordKeyword.TabIndex = 12;
            // 
            // txtUsernameKeyword
            // 
            this.txtUsernameKeyword.Location = new System.Drawing.Point(314, 37);
            this.txtUsernameKeyword.Name = "txtUsernameKeyword";
            this.txtUsernameKeyword.Size = new System.Drawing.Size(130, 20);
            this.txtUsernameKeyword.TabIndex = 6;
            // 
            // pictureBoxAutoLoginMacro
            // 
            this.pictureBoxAutoLoginMacro.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxAutoLoginMacro.Location = new System.Drawing.Point(17, 20);
            this.pictureBoxAutoLoginMacro.Name = "pictureBoxAutoLoginMacro";
            this.pictureBoxAutoLoginMacro.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxAutoLoginMacro.TabIndex = 14;
            this.pictureBoxAutoLoginMacro.TabStop = false;
            // 
            // butPassword
            // 
            this.butPassword.Location = new System.Drawing.Point(278, 61);
            this.butPassword.Margin = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.butPassword.Name = "butPassword";
            this.butPassword.Size = new System.Drawing.Size(24, 24);
            this.butPassword.TabIndex = 10;
            this.butPassword.Tag = "[Value]";
            this.butPassword.UseVisualStyleBackColor = true;
            this.butPassword.Click += new System.EventHandler(this.butPassword_Click);
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(145, 37);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(130, 20);
            this.txtUserName.TabIndex = 4;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(57, 66);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(53, 13);
            this.lblPassword.TabIndex = 37;
            this.lblPassword.Text = "Password";
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(57, 40);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(58, 13);
            this.lblUserName.TabIndex = 35;
            this.lblUserName.Text = "User name";
            // 
            // butSelectMacro
            // 
            this.butSelectMacro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butSelectMacro.Location = new System.Drawing.Point(416, 173);
            this.butSelectMacro.Name = "butSelectMacro";
            this.butSelectMacro.Size = new System.Drawing.Size(28, 22);
            this.butSelectMacro.TabIndex = 20;
            this.butSelectMacro.Text = "...";
            this.butSelectMacro.UseVisualStyleBackColor = true;
            this.butSelectMacro.Click += new System.EventHandler(this.butSelectMacro_Click);
            // 
            // lblMacroFilename
            // 
            this.lblMacroFilename.AutoSize = true;
            this.lblMacroFilename.Location = new System.Drawing.Point(58, 177);
            this.lblMacroFilename.Name = "lblMacroFilename";
            this.lblMacroFilename.Size = new System.Drawing.Size(79, 13);
            this.lblMacroFilename.TabIndex = 102;
            this.lblMacroFilename.Text = "Macro filename";
            // 
            // tpOtherParameters
            // 
            this.tpOtherParameters.Controls.Add(this.groupBox2);
            this.tpOtherParameters.Location = new System.Drawing.Point(4, 22);
            this.tpOtherParameters.Name = "tpOtherParameters";
            this.tpOtherParameters.Padding = new System.Windows.Forms.Padding(3);
            this.tpOtherParameters.Size = new System.Drawing.Size(485, 321);
            this.tpOtherParameters.TabIndex = 3;
            this.tpOtherParameters.Text = "Other Parameters";
            this.tpOtherParameters.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbLanguageMode);
            this.groupBox2.Controls.Add(this.lblLanguageMode);
            this.groupBox2.Controls.Add(this.lblWindowTitle);
            this.groupBox2.Controls.Add(this.txtWindowTitle);
            this.groupBox2.Controls.Add(this.butSelectKeyboard);
            this.groupBox2.Controls.Add(this.lblKeybordFilename);
            this.groupBox2.Controls.Add(this.txtKeybordFilename);
            this.groupBox2.Controls.Add(this.chkStartHidden);
            this.groupBox2.Controls.Add(this.chkStartIconizedState);
            this.groupBox2.Controls.Add(this.chkHideTitleBar);
            this.groupBox2.Controls.Add(this.butSelectLog);
            this.groupBox2.Controls.Add(this.lblLogFilename);
            this.groupBox2.Controls.Add(this.txtLogFilename);
            this.groupBox2.Controls.Add(this.butSelectSetup);
            this.groupBox2.Controls.Add(this.lblSetupFilename);
            this.groupBox2.Controls.Add(this.txtSetupFilename);
            this.groupBox2.Controls.Add(this.lblOtherParameters);
            this.groupBox2.Controls.Add(this.txtOtherParameters);
            this.groupBox2.Controls.Add(this.pictureBoxOtherParameters);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(479, 315);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // cbLanguageMode
            // 
            this.cbLanguageMode.FormattingEnabled = true;
            this.cbLanguageMode.Items.AddRange(new object[] {
            "Default",
            "English",
            "Japanese",
            "Korean",
            "Russian",
            "UTF-8"});
            this.cbLanguageMode.Location = new System.Drawing.Point(156, 205);
            this.cbLanguageMode.Name = "cbLanguageMode";
            this.cbLanguageMode.Size = new System.Drawing.Size(121, 21);
            this.cbLanguageMode.TabIndex = 105;
            // 
            // lblLanguageMode
            // 
            this.lblLanguageMode.AutoSize = true;
            this.lblLanguageMode.Location = new System.Drawing.Point(56, 208);
            this.lblLanguageMode.Name = "lblLanguageMode";
            this.lblLanguageMode.Size = new System.Drawing.Size(84, 13);
            this.lblLanguageMode.TabIndex = 106;
            this.lblLanguageMode.Text = "Language mode";
            // 
            // lblWindowTitle
            // 
            this.lblWindowTitle.AutoSize = true;
            this.lblWindowTitle.Location = new System.Drawing.Point(56, 179);
            this.lblWindowTitle.Name = "lblWindowTitle";
            this.lblWindowTitle.Size = new System.Drawing.Size(65, 13);
            this.lblWindowTitle.TabIndex = 103;
            this.lblWindowTitle.Text = "Window title";
            // 
            // txtWindowTitle
            // 
            this.txtWindowTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtWindowTitle.Location = new System.Drawing.Point(156, 176);
            this.txtWindowTitle.Name = "txtWindowTitle";
            this.txtWindowTitle.Size = new System.Drawing.Size(269, 20);
            this.txtWindowTitle.TabIndex = 104;
            // 
            // butSelectKeyboard
            // 
            this.butSelectKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butSelectKeyboard.Location = new System.Drawing.Point(428, 46);
            this.butSelectKeyboard.Name = "butSelectKeyboard";
            this.butSelectKeyboard.Size = new System.Drawing.Size(28, 22);
            this.butSelectKeyboard.TabIndex = 4;
            this.butSelectKeyboard.Text = "...";
            this.butSelectKeyboard.UseVisualStyleBackColor = true;
            this.butSelectKeyboard.Click += new System.EventHandler(this.butSelectKeyboard_Click);
            // 
            // lblKeybordFilename
            // 
            this.lblKeybordFilename.AutoSize = true;
            this.lblKeybordFilename.Location = new System.Drawing.Point(56, 51);
            this.lblKeybordFilename.Name = "lblKeybordFilename";
            this.lblKeybordFilename.Size = new System.Drawing.Size(88, 13);
            this.lblKeybordFilename.TabIndex = 35;
            this.lblKeybordFilename.Text = "Keybord filename";
            // 
            // txtKeybordFilename
            // 
            this.txtKeybordFilename.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtKeybordFilename.Location = new System.Drawing.Point(156, 48);
            this.txtKeybordFilename.Name = "txtKeybordFilename";
            this.txtKeybordFilename.Size = new System.Drawing.Size(269, 20);
            this.txtKeybordFilename.TabIndex = 3;
            // 
            // chkStartHidden
            // 
            this.chkStartHidden.AutoSize = true;
            this.chkStartHidden.Location = new System.Drawing.Point(156, 153);
            this.chkStartHidden.Name = "chkStartHidden";
            this.chkStartHidden.Size = new System.Drawing.Size(169, 17);
            this.chkStartHidden.TabIndex = 9;
            this.chkStartHidden.Text = "Start in hidden (invisible) state.";
            this.chkStartHidden.UseVisualStyleBackColor = true;
            // 
            // chkStartIconizedState
            // 
            this.chkStartIconizedState.AutoSize = true;
            this.chkStartIconizedState.Location = new System.Drawing.Point(156, 130);
            this.chkStartIconizedState.Name = "chkStartIconizedState";
            this.chkStartIconizedState.Size = new System.Drawing.Size(130, 17);
            this.chkStartIconizedState.TabIndex = 8;
            this.chkStartIconizedState.Text = "Start in iconized state.";
            this.chkStartIconizedState.UseVisualStyleBackColor = true;
            // 
            // chkHideTitleBar
            // 
            this.chkHideTitleBar.AutoSize = true;
            this.chkHideTitleBar.Location = new System.Drawing.Point(156, 107);
            this.chkHideTitleBar.Name = "chkHideTitleBar";
            this.chkHideTitleBar.Size = new System.Drawing.Size(88, 17);
            this.chkHideTitleBar.TabIndex = 7;
            this.chkHideTitleBar.Text = "Hide title bar.";
            this.chkHideTitleBar.UseVisualStyleBackColor = true;
            // 
            // butSelectLog
            // 
            this.butSelectLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butSelectLog.Location = new System.Drawing.Point(428, 75);
            this.butSelectLog.Name = "butSelectLog";
            this.butSelectLog.Size = new System.Drawing.Size(28, 22);
            this.butSelectLog.TabIndex = 6;
            this.butSelectLog.Text = "...";
            this.butSelectLog.UseVisualStyleBackColor = true;
            this.butSelectLog.Click += new System.EventHandler(this.butSelectLog_Click);
            // 
            // lblLogFilename
            // 
            this.lblLogFilename.AutoSize = true;
            this.lblLogFilename.Location = new System.Drawing.Point(56, 80);
            this.lblLogFilename.Name = "lblLogFilename";
            this.lblLogFilename.Size = new System.Drawing.Size(67, 13);
            this.lblLogFilename.TabIndex = 32;
            this.lblLogFilename.Text = "Log filename";
            // 
            // txtLogFilename
            // 
            this.txtLogFilename.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtLogFilename.Location = new System.Drawing.Point(156, 77);
            this.txtLogFilename.Name = "txtLogFilename";
            this.txtLogFilename.Size = new System.Drawing.Size(269, 20);
            this.txtLogFilename.TabIndex = 5;
            // 
            // butSelectSetup
            // 
            this.butSelectSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butSelectSetup.Location = new System.Drawing.Point(428, 16);
            this.butSelectSetup.Name = "butSelectSetup";
            this.butSelectSetup.Size = new System.Drawing.Size(28, 22);
            this.butSelectSetup.TabIndex = 2;
            this.butSelectSetup.Text = "...";
            this.butSelectSetup.UseVisualStyleBackColor = true;
            this.butSelectSetup.Click += new System.EventHandler(this.butSelectSetup_Click);
            // 
            // lblSetupFilename
            // 
            this.lblSetupFilename.AutoSize = true;
            this.lblSetupFilename.Location = new System.Drawing.Point(56, 21);
            this.lblSetupFilename.Name = "lblSetupFilename";
            this.lblSetupFilename.Size = new System.Drawing.Size(77, 13);
            this.lblSetupFilename.TabIndex = 6;
            this.lblSetupFilename.Text = "Setup filename";
            // 
            // txtSetupFilename
            // 
            this.txtSetupFilename.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtSetupFilename.Location = new System.Drawing.Point(156, 18);
            this.txtSetupFilename.Name = "txtSetupFilename";
            this.txtSetupFilename.Size = new System.Drawing.Size(269, 20);
            this.txtSetupFilename.TabIndex = 1;
            // 
            // lblOtherParameters
            // 
            this.lblOtherParameters.AutoSize = true;
            this.lblOtherParameters.Location = new System.Drawing.Point(56, 238);
            this.lblOtherParameters.Name = "lblOtherParameters";
            this.lblOtherParameters.Size = new System.Drawing.Size(88, 13);
            this.lblOtherParameters.TabIndex = 27;
            this.lblOtherParameters.Text = "Other parameters";
            // 
            // txtOtherParameters
            // 
            this.txtOtherParameters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtOtherParameters.Location = new System.Drawing.Point(156, 235);
            this.txtOtherParameters.Name = "txtOtherParameters";
            this.txtOtherParameters.Size = new System.Drawing.Size(269, 20);
            this.txtOtherParameters.TabIndex = 11;
            // 
            // pictureBoxOtherParameters
            // 
            this.pictureBoxOtherParameters.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxOtherParameters.Location = new System.Drawing.Point(17, 20);
            this.pictureBoxOtherParameters.Name = "pictureBoxOtherParameters";
            this.pictureBoxOtherParameters.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxOtherParameters.TabIndex = 14;
            this.pictureBoxOtherParameters.TabStop = false;
            // 
            // chkAlwaysAskForPassword
            // 
            this.chkAlwaysAskForPassword.AutoSize = true;
            this.chkAlwaysAskForPassword.Location = new System.Drawing.Point(145, 89);
            this.chkAlwaysAskForPassword.Name = "chkAlwaysAskForPassword";
            this.chkAlwaysAskForPassword.Size = new System.Drawing.Size(142, 17);
            this.chkAlwaysAskForPassword.TabIndex = 106;
            this.chkAlwaysAskForPassword.Text = "Always ask for password";
            this.chkAlwaysAskForPassword.UseVisualStyleBackColor = true;
            this.chkAlwaysAskForPassword.CheckedChanged += new System.EventHandler(this.chkAlwaysAskForPassword_CheckedChanged);
            // 
            // TeraTermProEditor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tabControl);
            this.Name = "TeraTermProEditor";
            this.Size = new System.Drawing.Size(493, 347);
            this.tabControl.ResumeLayout(false);
            this.tpGeneral.ResumeLayout(false);
            this.gbConnection.ResumeLayout(false);
            this.gbConnection.PerformLayout();
            this.gbPlayback.ResumeLayout(false);
            this.gbPlayback.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGeneral)).EndInit();
            this.gbTcpIp.ResumeLayout(false);
            this.gbTcpIp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numHostPort)).EndInit();
            this.gbSerialPort.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numComPort)).EndInit();
            this.tpAutoLoginMacro.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAutoLoginMacro)).EndInit();
            this.tpOtherParameters.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxOtherParameters)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tpGeneral;
        private System.Windows.Forms.GroupBox gbConnection;
        private System.Windows.Forms.PictureBox pictureBoxGeneral;
        private System.Windows.Forms.GroupBox gbTcpIp;
        private System.Windows.Forms.RadioButton rbTcpIp;
        private System.Windows.Forms.RadioButton rbSerialPort;
        private System.Windows.Forms.GroupBox gbSerialPort;
        private System.Windows.Forms.Label lblComPort;
        private System.Windows.Forms.GroupBox gbPlayback;
        private System.Windows.Forms.Button butSelectPlayback;
        private System.Windows.Forms.Label lblPlaybackFilename;
        private System.Windows.Forms.TextBox txtPlaybackFilename;
        private System.Windows.Forms.RadioButton rbPlayback;
        private System.Windows.Forms.TabPage tpOtherParameters;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblOtherParameters;
        private System.Windows.Forms.TextBox txtOtherParameters;
        private System.Windows.Forms.PictureBox pictureBoxOtherParameters;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.NumericUpDown numHostPort;
        private System.Windows.Forms.Label lblHost;
        private System.Windows.Forms.TextBox txtHost;
        private System.Windows.Forms.CheckBox chkBinary;
        private System.Windows.Forms.CheckBox chkStartHidden;
        private System.Windows.Forms.CheckBox chkStartIconizedState;
        private System.Windows.Forms.CheckBox chkHideTitleBar;
        private System.Windows.Forms.Button butSelectLog;
        private System.Windows.Forms.Label lblLogFilename;
        private System.Windows.Forms.TextBox txtLogFilename;
        private System.Windows.Forms.Button butSelectSetup;
        private System.Windows.Forms.Label lblSetupFilename;
        private System.Windows.Forms.TextBox txtSetupFilename;
        private System.Windows.Forms.TabPage tpAutoLoginMacro;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pictureBoxAutoLoginMacro;
        private System.Windows.Forms.Label lblKeywords;
        private System.Windows.Forms.TextBox txtPasswordKeyword;
        private System.Windows.Forms.TextBox txtUsernameKeyword;
        private System.Windows.Forms.Button butPassword;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label lblUserName;
        private Daldevel.RemoteDesktopManager.AddOn.Controls.PasswordTextBox txtPassword;
        private System.Windows.Forms.CheckBox chkAutoLogin;
        private System.Windows.Forms.Button butSelectKeyboard;
        private System.Windows.Forms.Label lblKeybordFilename;
        private System.Windows.Forms.TextBox txtKeybordFilename;
        private System.Windows.Forms.NumericUpDown numComPort;
        private System.Windows.Forms.TextBox txtMacroFilename;
        private System.Windows.Forms.Button butSelectMacro;
        private System.Windows.Forms.Label lblMacroFilename;
        private System.Windows.Forms.RadioButton rbNoConnection;
        private System.Windows.Forms.ComboBox cbLanguageMode;
        private System.Windows.Forms.Label lblLanguageMode;
        private System.Windows.Forms.Label lblWindowTitle;
        private System.Windows.Forms.TextBox txtWindowTitle;
        private System.Windows.Forms.RadioButton rbTelnet;
        private System.Windows.Forms.RadioButton rbSSH;
        private System.Windows.Forms.TextBox txtPrivateKeyFile;
        private System.Windows.Forms.Button butPrivateKeyFile;
        private System.Windows.Forms.Label lblPrivateKey;
        private System.Windows.Forms.CheckBox chkAlwaysAskForPassword;
    }
}

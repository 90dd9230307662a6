/*
 * Edits one terminal session's settings in a three-tab control and converts them to and from XML
 * through the configuration type. LoadInControls parses the XML, records the edit mode and fills
 * every control. SaveFromControls builds a fresh configuration from the current control values and
 * returns its XML. SetControlStates recomputes which controls are enabled and visible from the
 * connection radio buttons, the Telnet/SSH choice, the auto-login box and the
 * credential-repository flag, and almost every event handler calls it. Validation and saving both
 * read those Enabled states, so SetControlStates must have run before CanSaveFromControls or
 * SaveFromControls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Daldevel.RemoteDesktopManager.AddOn.Controls;


namespace RemoteDesktopManager.AddOn.TeraTermProAddOn
{
    public partial class TeraTermProEditor : UserControl, ISessionEditorUserControl2
    {
        /// <summary>
        /// Set only by LoadInControls; the host and playback checks in CanSaveFromControls apply
        /// only when this is Edit, so before any load it holds the enum's default value.
        /// </summary>
        private SessionAddOnEditMode mode;
        /// <summary>
        /// When true, SetControlStates forces auto login on for connecting kinds, clears "always
        /// ask" and disables the user name and password fields, so SaveFromControls then writes
        /// both as empty strings.
        /// </summary>
        private bool usingCredentialRepository;

        public TeraTermProEditor()
        {
            // Must run first: every control field is null until InitializeComponent creates it.
            InitializeComponent();

            pictureBoxGeneral.Image = Resources.TeraTermProLarge;
            pictureBoxAutoLoginMacro.Image = Resources.TeraTermProLarge;
            pictureBoxOtherParameters.Image = Resources.TeraTermProLarge;

            butPassword.Image = AddOnServices.GetResourceImage("ViewSmall");

            // 1 is the designer's Minimum for this 1..256 range, and index 0 selects the first
            // language entry, "Default".
            numComPort.Value = 1;
            cbLanguageMode.SelectedIndex = 0;
        }

        //================================================================================================ Public properties
        public TeraTermProConfiguration.ConnectionKind ActionSource
        {
            // Radio buttons are tested in a fixed order; if none of the three is checked, as on a
            // fresh control before any load, the result falls through to NoConnection.
            get
            {
                if (rbTcpIp.Checked)
                {
                    return TeraTermProConfiguration.ConnectionKind.TcpIp;
                }
                if (rbSerialPort.Checked)
                {
                    return TeraTermProConfiguration.ConnectionKind.SerialPort;
                }
                if (rbPlayback.Checked)
                {
                    return TeraTermProConfiguration.ConnectionKind.Playback;
                }

                return TeraTermProConfiguration.ConnectionKind.NoConnection;
            }
        }

        public string DefaultName
	    {
		    // Priority is window title, then host for TCP/IP, then "COM" plus the port (value 3
		    // gives "COM3"), then the playback file's name without extension even when Playback
		    // isn't selected ("C:\logs\session.log" gives "session"); otherwise empty.
		    get
            {
                if (!string.IsNullOrEmpty(txtWindowTitle.Text))
                {
                    return txtWindowTitle.Text;
                }
                if (rbTcpIp.Checked)
                {
                    return txtHost.Text;
                }
                if (rbSerialPort.Checked)
                {
                    return "COM" + numComPort.Value;
                }
                if (!string.IsNullOrEmpty(txtPlaybackFilename.Text))
                {
                    return Path.GetFileNameWithoutExtension(txtPlaybackFilename.Text);
                }
                return string.Empty;
            }
	    }
        
        public string Host
        {
            get { return txtHost.Text; }
        }

        public ISessionEditorParentDialog ParentDialog { get; set; }

        //================================================================================================ Public methods
        public bool CanSaveFromControls()
        {
            // The host and playback-file checks run only in Edit mode; the user name and password
            // checks depend only on the Enabled states set by SetControlStates.
            if ((rbTcpIp.Checked) && string.IsNullOrEmpty(this.txtHost.Text) && mode == SessionAddOnEditMode.Edit)
            {
                AddOnServices.ShowValidationMessage(Resources.HostIsRequired);
                return false;
            }

            if ((rbPlayback.Checked) && string.IsNullOrEmpty(this.txtPlaybackFilename.Text) && mode == SessionAddOnEditMode.Edit)
            {
                AddOnServices.ShowValidationMessage(Resources.MsgPlaybackFilenameIsRequired);
                return false;
            }

            if (this.txtUserName.Enabled && string.IsNullOrEmpty(this.txtUserName.Text))
            {
                AddOnServices.ShowValidationMessage(Resources.MsgUsernameIsRequired);
                return false;
            }

            // The typed secret is read from the Password property of PasswordTextBox rather than
            // Text.
            if (this.txtPassword.Enabled && string.IsNullOrEmpty(this.txtPassword.Password))
            {
                AddOnServices.ShowValidationMessage(Resources.MsgPasswordIsRequired);
                return false;
            }

            // Rejects a macro switch typed into the free-form parameters, because the macro is
            // meant to come from its own field; Contains here is an ordinal, case-sensitive match.
            if (this.txtOtherParameters.Text.Contains("/M="))
            {
                AddOnServices.ShowValidationMessage(Resources.MsgParameterIsInvalidHereSetTheMacroFilenameInstead);
                return false;
            }
            
            return true;
        }

        public void LoadInControls(string xml, SessionAddOnEditMode sessionAddOnEditMode)
        {
            // Stored before anything else so that later validation sees the mode this load was
            // made in.
            this.mode = sessionAddOnEditMode;

            TeraTermProConfiguration o = TeraTermProConfiguration.FromXml(xml);

            // Setting Checked fires rb_CheckedChanged, which calls SetControlStates for the newly
            // checked button; an unlisted kind leaves the radio buttons as they were.
            switch (o.ActionSource)
            {
                case TeraTermProConfiguration.ConnectionKind.TcpIp:
                    rbTcpIp.Checked = true;
                    break;

                case TeraTermProConfiguration.ConnectionKind.SerialPort:
                    rbSerialPort.Checked = true;
                    break;

                case TeraTermProConfiguration.ConnectionKind.Playback:
                    rbPlayback.Checked = true;
                    break;

                case TeraTermProConfiguration.ConnectionKind.NoConnection:
                    rbNoConnection.Checked = true;
                    break;
            }
            
            //TCP/IP parameters => Host + Port decimal numericUpDown
            txtHost.Text = o.Host;
            // NumericUpDown.Value throws ArgumentOutOfRangeException outside the designer ranges:
            // 0..99999 for the host port and 1..256 for the COM port, so a stored COM port of 0
            // fails here.
            numHostPort.Value = o.Port;
            // Setting Telnet true fires rbTelnet_CheckedChanged, which clears "always ask"; that
            // happens before the loaded value is assigned further down, so the stored value wins.
            rbTelnet.Checked = o.Telnet;
            rbSSH.Checked = !o.Telnet;
            chkBinary.Checked = o.Binary;

            //Serial parameters => ComPort
            numComPort.Value = o.ComPort;

            //Macro => Macro filename text
            txtMacroFilename.Text = o.MacroFilename;

            //Record/Playback => filename text
            txtPlaybackFilename.Text = o.PlaybackFilename;

            //Configuration
            txtWindowTitle.Text = o.WindowsTitle;
            txtSetupFilename.Text = o.SetupFilename;
            txtKeybordFilename.Text = o.KeybordFilename;
            txtLogFilename.Text = o.LogFilename;
            chkHideTitleBar.Checked = o.HideTitleBar;
            chkStartIconizedState.Checked = o.StartIconized;
            chkStartHidden.Checked = o.StartHidden;
            // The enum is cast to an index, so LanguageMode values must match the combo order
            // 0..5; any other value throws ArgumentOutOfRangeException.
            cbLanguageMode.SelectedIndex = (int)o.Language;
            txtOtherParameters.Text = o.OtherParameters;

            //Authentication
            chkAutoLogin.Checked = o.AutoLogin;
            txtUserName.Text = o.UserName;
            txtPassword.Password = o.Password;
            chkAlwaysAskForPassword.Checked = o.AlwaysAskForPassword;
            txtUsernameKeyword.Text = o.UserNameKeyword;
            txtPasswordKeyword.Text = o.PasswordKeyword;
            txtPrivateKeyFile.Text = o.PrivateKeyFile;

        }

        public void NotifyCredentialRepositoryModeChanged(bool usingCredential)
        {
            // Must be stored before SetControlStates reads it.
            this.usingCredentialRepository = usingCredential;
            SetControlStates();
        }

        public void NotifyEmbeddedModeChanged(bool embeddedMode) { }

        public void NotifyNameChanged(string name)
        {
            // Fills the title only while it is empty, so a title the user typed is kept; because
            // DefaultName prefers the title, the name then becomes the default name.
            if (string.IsNullOrEmpty(txtWindowTitle.Text))
            {
                this.txtWindowTitle.Text = name;
            }
        }

        public string SaveFromControls()
        {
            // A fresh configuration is used, so connection fields are written only for the
            // selected kind; for example, saving as SerialPort never copies the host text, and the
            // host keeps whatever default the configuration type gives it.
            TeraTermProConfiguration o = new TeraTermProConfiguration();
            
            o.ActionSource = this.ActionSource;

            switch (o.ActionSource)
            {
                case TeraTermProConfiguration.ConnectionKind.TcpIp:
                    o.Host = this.txtHost.Text;
                    o.Port = (int)this.numHostPort.Value;
                    o.Telnet = this.rbTelnet.Checked;
                    o.Binary = this.chkBinary.Checked;
                    break;

                case TeraTermProConfiguration.ConnectionKind.SerialPort:
                    o.ComPort = (int)this.numComPort.Value;
                    break;

                case TeraTermProConfiguration.ConnectionKind.Playback:
                    o.PlaybackFilename = this.txtPlaybackFilename.Text;
                    break;
            }

            o.WindowsTitle = this.txtWindowTitle.Text;
            o.SetupFilename = this.txtSetupFilename.Text;
            o.KeybordFilename = this.txtKeybordFilename.Text;
            o.LogFilename = this.txtLogFilename.Text;
            o.HideTitleBar = this.chkHideTitleBar.Checked;
            o.StartIconized = this.chkStartIconizedState.Checked;
            o.StartHidden = this.chkStartHidden.Checked;
            o.Language = (TeraTermProConfiguration.LanguageMode)this.cbLanguageMode.SelectedIndex;
            o.OtherParameters = this.txtOtherParameters.Text;
            o.AutoLogin = this.chkAutoLogin.Checked;
            // Disabled fields are saved as empty: the user name when auto login is off or the
            // repository is used, the password also when "always ask" is checked, and the private
            // key when Telnet is selected.
            if (txtUserName.Enabled)
            {
                o.UserName = this.txtUserName.Text;
            }
            else
            {
                o.UserName = string.Empty;
            }
            if (txtPassword.Enabled)
            {
                o.Password = this.txtPassword.Password;
            }
            else
            {
                o.Password = string.Empty;
            }
            o.AlwaysAskForPassword = this.chkAlwaysAskForPassword.Checked;
            if (txtPrivateKeyFile.Enabled)
            {
                o.PrivateKeyFile = this.txtPrivateKeyFile.Text;
            }
            else
            {
                o.PrivateKeyFile = string.Empty;
            }
            o.UserNameKeyword = this.txtUsernameKeyword.Text;
            o.PasswordKeyword = this.txtPasswordKeyword.Text;
            if (txtMacroFilename.Enabled)
            {
                o.MacroFilename = this.txtMacroFilename.Text;
            }
            else
            {
                o.MacroFilename = string.Empty;
            }

            return o.ToXml();
        }

        public void SetControlStates()
        {
            // Only the group box of the selected connection kind accepts input.
            gbTcpIp.Enabled = rbTcpIp.Checked;
            gbSerialPort.Enabled = rbSerialPort.Checked;
            gbPlayback.Enabled = rbPlayback.Checked;

            chkBinary.Enabled = rbTelnet.Checked;
            // Forced on for connecting kinds under the repository and forced off for Playback or
            // No connection. Changing Checked re-enters this method through
            // chkAutoLogin_CheckedChanged; assigning the value it already holds fires no event, so
            // the nesting stops.
            if (usingCredentialRepository && !rbPlayback.Checked && !rbNoConnection.Checked)
            {
                this.chkAutoLogin.Checked = true;
            }
            if (rbPlayback.Checked || rbNoConnection.Checked)
            {
                this.chkAutoLogin.Checked = false;
            }
            if (usingCredentialRepository)
            {
                this.chkAlwaysAskForPassword.Checked = false;
            }
            chkAutoLogin.Enabled = !usingCredentialRepository && !rbPlayback.Checked && !rbNoConnection.Checked;
            // Example: auto login checked, no repository and "always ask" unchecked enable both
            // user name and password; checking "always ask" leaves only the user name enabled.
            bool credentialsEnabled = chkAutoLogin.Checked && !usingCredentialRepository;
            this.lblUserName.Enabled = credentialsEnabled;
            this.txtUserName.Enabled = credentialsEnabled;
            this.lblPassword.Enabled = credentialsEnabled && !chkAlwaysAskForPassword.Checked;
            this.txtPassword.Enabled = credentialsEnabled && !chkAlwaysAskForPassword.Checked;
            this.butPassword.Enabled = credentialsEnabled && !chkAlwaysAskForPassword.Checked;
            this.chkAlwaysAskForPassword.Enabled = !usingCredentialRepository;
            txtUsernameKeyword.Enabled = chkAutoLogin.Checked;
            txtPasswordKeyword.Enabled = chkAutoLogin.Checked;
            // The Telnet choice swaps two sets of fields: prompt keywords are shown only for
            // Telnet, while the private key and "always ask" are shown only when Telnet is not
            // selected.
            txtPrivateKeyFile.Enabled = !rbTelnet.Checked;
            lblKeywords.Visible = rbTelnet.Checked;
            txtUsernameKeyword.Visible = rbTelnet.Checked;
            txtPasswordKeyword.Visible = rbTelnet.Checked;
            chkAlwaysAskForPassword.Visible = !rbTelnet.Checked;
            lblPrivateKey.Visible = !rbTelnet.Checked;
            txtPrivateKeyFile.Visible = !rbTelnet.Checked;
            butPrivateKeyFile.Visible = !rbTelnet.Checked;
        }

        //================================================================================================ Private methods

        private void RevealClick(PasswordTextBox textBox, Button button)
        {
            // Toggles masking, then shows the lock icon while the text is revealed and the view
            // icon while it is masked, matching the view icon set in the constructor.
            textBox.Toggle();
            if (textBox.IsRevealed)
            {
                button.Image = AddOnServices.GetResourceImage("LockSmall");
            }
            else
            {
                button.Image = AddOnServices.GetResourceImage("ViewSmall");
            }
        }

        //================================================================================================
		//event handler
        private void butPassword_Click(object sender, EventArgs e)
        {
            this.RevealClick(this.txtPassword, this.butPassword);
        }

        private void butPrivateKeyFile_Click(object sender, EventArgs e)
        {
            // One dialog is shared by every picker, so each handler resets all of its properties;
            // otherwise the previous picker's filter, extension or existence check would carry
            // over.
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
            openFileDialog.FileName = string.Empty;
            openFileDialog.Filter = Resources.ExtensionFilterPrivateKey;
            openFileDialog.DefaultExt = "rsa1";
            openFileDialog.CheckFileExists = true;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                txtPrivateKeyFile.Text = openFileDialog.FileName;
            }

            // Setting Text already triggers SetControlStates through TextChanged; this call also
            // runs when the dialog is cancelled.
            SetControlStates();
        }

        private void butSelectKeyboard_Click(object sender, EventArgs e)
        {
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
            openFileDialog.FileName = "KEYBOARD.CNF";
            openFileDialog.Filter = Resources.ExtensionFilterKeyboard;
            openFileDialog.DefaultExt = "cnf";
            openFileDialog.CheckFileExists = true;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                txtKeybordFilename.Text = openFileDialog.FileName;
            }
        }

        private void butSelectLog_Click(object sender, EventArgs e)
        {
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
            openFileDialog.FileName = string.Empty;
            openFileDialog.Filter = string.Empty;
            openFileDialog.DefaultExt = string.Empty;
            // Existence checking is off here so that a log file which doesn't exist yet can be
            // chosen.
            openFileDialog.CheckFileExists = false;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                txtLogFilename.Text = openFileDialog.FileName;
            }
        }

        private void butSelectMacro_Click(object sender, EventArgs e)
        {
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
            openFileDialog.FileName = string.Empty;
            openFileDialog.Filter = Resources.ExtensionFilterMacro;
            openFileDialog.DefaultExt = "ttl";
            openFileDialog.CheckFileExists = true;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                txtMacroFilename.Text = openFileDialog.FileName;
            }
        }

        private void butSelectPlayback_Click(object sender, EventArgs e)
        {
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
            openFileDialog.FileName = string.Empty;
            openFileDialog.Filter = string.Empty;
            openFileDialog.DefaultExt = string.Empty;
            openFileDialog.CheckFileExists = true;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                txtPlaybackFilename.Text = openFileDialog.FileName;
            }
        }

        private void butSelectSetup_Click(object sender, EventArgs e)
        {
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
            openFileDialog.FileName = "TERATERM.INI";
            openFileDialog.Filter = Resources.ExtensionFilterSetup;
            openFileDialog.DefaultExt = "ini";
            openFileDialog.CheckFileExists = true;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                txtSetupFilename.Text = openFileDialog.FileName;
            }
        }

        private void chkAlwaysAskForPassword_CheckedChanged(object sender, EventArgs e)
        {
            SetControlStates();
        }

        private void chkAutoLogin_CheckedChanged(object sender, EventArgs e)
        {
            SetControlStates();
        }

        private void rbSSH_CheckedChanged(object sender, EventArgs e)
        {
            SetControlStates();
        }

        private void rbTelnet_CheckedChanged(object sender, EventArgs e)
        {
            if (rbTelnet.Checked)
            {
                // "Always ask" is hidden for Telnet, so it is cleared to stop a hidden check from
                // keeping the password fields disabled.
                this.chkAlwaysAskForPassword.Checked = false;
            }
            SetControlStates();
        }

        private void rb_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = sender as RadioButton;
            if (rb != null)
            {
                // CheckedChanged fires for both the button being unchecked and the one being
                // checked; reacting only to the checked one gives one recompute per switch.
                if (rb.Checked)
                {
                    SetControlStates();
                }
            }
        }

        private void txtPrivateKeyFile_TextChanged(object sender, EventArgs e)
        {
            SetControlStates();
        }
    }
}

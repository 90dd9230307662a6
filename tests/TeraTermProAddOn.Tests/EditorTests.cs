/*
 * Builds session editors from XML and checks what SaveFromControls writes back. It checks how the
 * connection kind, Telnet or SSH, auto login and the credential repository check, enable or hide
 * controls, and how DefaultName is chosen. It also checks which incomplete sessions
 * CanSaveFromControls refuses and with what message. Controls are looked up by name, so renaming
 * one in the editor breaks these tests.
 */
using System.Windows.Forms;
using RemoteDesktopManager.AddOn.TeraTermProAddOn;
using Xunit;

namespace TeraTermProAddOnTests
{
    /// <summary>
    /// The session editor: loading, saving, control states, names and refusals.
    /// </summary>
    public class EditorTests
    {
        /// <summary>
        /// {0} takes the child elements of one test case inside the root element that FromXml
        /// reads.
        /// </summary>
        private const string Root = "<TeraTermProConfiguration>{0}</TeraTermProConfiguration>";

        /// <summary>
        /// One case per connection kind, with TCP/IP in both SSH and Telnet forms. Each case
        /// carries only fields that the editor keeps for that kind.
        /// </summary>
        [Theory]
        [InlineData("<Host>box</Host><Port>2222</Port><Telnet>false</Telnet><AutoLogin>true</AutoLogin><UserName>bob</UserName><AlwaysAskForPassword>true</AlwaysAskForPassword><PrivateKeyFile>/keys/id.rsa1</PrivateKeyFile><Language>Korean</Language>")]
        [InlineData("<Host>box</Host><Binary>true</Binary><AutoLogin>true</AutoLogin><UserNameKeyword>User:</UserNameKeyword><MacroFilename>/m.ttl</MacroFilename>")]
        [InlineData("<ActionSource>SerialPort</ActionSource><ComPort>7</ComPort><HideTitleBar>true</HideTitleBar><StartIconized>true</StartIconized><StartHidden>true</StartHidden>")]
        [InlineData("<ActionSource>Playback</ActionSource><PlaybackFilename>/logs/s.log</PlaybackFilename><SetupFilename>/s.ini</SetupFilename><KeybordFilename>/k.cnf</KeybordFilename><LogFilename>/l.log</LogFilename>")]
        [InlineData("<ActionSource>NoConnection</ActionSource><WindowsTitle>T</WindowsTitle><OtherParameters>/X</OtherParameters><Language>UTF8</Language>")]
        public void LoadThenSaveKeepsASessionOfEachKind(string fields)
        {
            // The expected XML goes through FromXml and ToXml first. It is then in the
            // configuration's own form, with defaults left out, before the editor's output is
            // compared with it.
            string xml = TeraTermProConfiguration.FromXml(string.Format(Root, fields)).ToXml();

            Assert.Equal(xml, Host.Editor(xml).SaveFromControls());
        }

        [Fact]
        public void FieldsOfOtherKindsAreDropped()
        {
            // The session is a serial port but also holds TCP/IP and playback fields.
            var editor = Host.Editor(string.Format(Root, "<ActionSource>SerialPort</ActionSource><ComPort>7</ComPort><Host>box</Host><Port>22</Port><PlaybackFilename>/p.log</PlaybackFilename>"));

            var saved = Host.Saved(editor);

            // Only the serial port number survives: Host and PlaybackFilename save as empty, and
            // Port returns to its default of 23.
            Assert.Equal((7, string.Empty, 23, string.Empty), (saved.ComPort, saved.Host, saved.Port, saved.PlaybackFilename));
        }

        [Fact]
        public void DisabledCredentialFieldsSaveAsEmpty()
        {
            // With AutoLogin off, the user name, password and key file are expected to save as
            // empty even though the loaded session holds them.
            var session = new TeraTermProConfiguration { Host = "box", AutoLogin = false, UserName = "bob", Password = "pw", PrivateKeyFile = "/keys/id.rsa1" };

            var saved = Host.Saved(Host.Editor(session.ToXml()));

            Assert.Equal((string.Empty, string.Empty, string.Empty), (saved.UserName, saved.Password, saved.PrivateKeyFile));
        }

        [Fact]
        public void TheLanguageListFollowsTheEnumOrder()
        {
            var editor = Host.Editor(string.Format(Root, "<Language>Russian</Language>"));
            // The combo box lists the languages in enum order, so index 2 must be Japanese;
            // reordering either the enum or the list breaks this.
            var languages = Host.Find<ComboBox>(editor, "cbLanguageMode");

            Assert.Equal("Russian", languages.Text);
            languages.SelectedIndex = 2;
            Assert.Equal(TeraTermProConfiguration.LanguageMode.Japanese, Host.Saved(editor).Language);
        }

        [Fact]
        public void TheCredentialRepositoryForcesAutoLoginOnAndAlwaysAskOff()
        {
            // AlwaysAskForPassword is on in the loaded session, and repository mode must clear it
            // and check AutoLogin.
            var editor = Host.Editor(string.Format(Root, "<Host>box</Host><Telnet>false</Telnet><AlwaysAskForPassword>true</AlwaysAskForPassword>"));

            editor.NotifyCredentialRepositoryModeChanged(true);

            var autoLogin = Host.Find<CheckBox>(editor, "chkAutoLogin");
            Assert.Equal((true, false), (autoLogin.Checked, autoLogin.Enabled));
            Assert.False(Host.Find<CheckBox>(editor, "chkAlwaysAskForPassword").Checked);
            // The user name box is disabled in repository mode, and the session may be saved
            // without a user name.
            Assert.False(Host.Find<TextBox>(editor, "txtUserName").Enabled);
            Assert.True(editor.CanSaveFromControls());
        }

        [Theory]
        [InlineData("rbPlayback")]
        [InlineData("rbNoConnection")]
        public void PlaybackAndNoConnectionForceAutoLoginOff(string connection)
        {
            var editor = Host.Editor(string.Format(Root, "<Host>box</Host><AutoLogin>true</AutoLogin>"));
            // Repository mode is turned on first, so the test shows that these connection kinds
            // override even the auto login it forces.
            editor.NotifyCredentialRepositoryModeChanged(true);

            Host.Find<RadioButton>(editor, connection).Checked = true;

            var autoLogin = Host.Find<CheckBox>(editor, "chkAutoLogin");
            Assert.Equal((false, false), (autoLogin.Checked, autoLogin.Enabled));
        }

        [Fact]
        public void TelnetClearsAlwaysAskAndHidesTheKeyFile()
        {
            var editor = Host.Editor(string.Format(Root, "<Host>box</Host><Telnet>false</Telnet><AutoLogin>true</AutoLogin><AlwaysAskForPassword>true</AlwaysAskForPassword>"));
            // For SSH with AlwaysAskForPassword on, the key file box starts visible and the
            // password box disabled.
            var keyFile = Host.Show<TextBox>(editor, "txtPrivateKeyFile");
            Assert.True(keyFile.Visible);
            Assert.False(Host.Find<TextBox>(editor, "txtPassword").Enabled);

            // Choosing Telnet must clear AlwaysAskForPassword, hide and disable the key file box,
            // enable the password box again and show the user name prompt box.
            Host.Find<RadioButton>(editor, "rbTelnet").Checked = true;

            Assert.False(Host.Find<CheckBox>(editor, "chkAlwaysAskForPassword").Checked);
            Assert.Equal((false, false), (keyFile.Visible, keyFile.Enabled));
            Assert.True(Host.Find<TextBox>(editor, "txtPassword").Enabled);
            Assert.True(Host.Find<TextBox>(editor, "txtUsernameKeyword").Visible);
        }

        [Fact]
        public void TheDefaultNameIsTheTitleThenTheHostOrPortThenThePlaybackFile()
        {
            // The session holds a playback file, a host and a COM port at once, so each switch of
            // radio button shows which value DefaultName takes.
            var editor = Host.Editor(string.Format(Root, "<ActionSource>Playback</ActionSource><PlaybackFilename>/logs/session1.log</PlaybackFilename><Host>box</Host><ComPort>4</ComPort>"));
            // For playback the name is the file name without its folder and extension:
            // /logs/session1.log gives session1.
            Assert.Equal("session1", editor.DefaultName);

            Host.Find<RadioButton>(editor, "rbSerialPort").Checked = true;
            // For a serial port the name is COM followed by the port number: 4 gives COM4.
            Assert.Equal("COM4", editor.DefaultName);

            Host.Find<RadioButton>(editor, "rbTcpIp").Checked = true;
            Assert.Equal("box", editor.DefaultName);

            Host.Find<TextBox>(editor, "txtWindowTitle").Text = "Title";
            // A window title takes precedence over the value of any connection kind.
            Assert.Equal("Title", editor.DefaultName);
        }

        [Fact]
        public void TheSessionNameFillsOnlyAnEmptyTitle()
        {
            // Null XML loads a default session whose window title is empty.
            var editor = Host.Editor(null);

            // The first name fills the empty title; the second finds a title already set and
            // leaves it.
            editor.NotifyNameChanged("First");
            editor.NotifyNameChanged("Second");

            Assert.Equal("First", Host.Find<TextBox>(editor, "txtWindowTitle").Text);
        }

        /// <summary>
        /// One case per rule: playback needs a file, auto login needs a user name and then a
        /// password, and OtherParameters may not carry /M=.
        /// </summary>
        [Theory]
        [InlineData("<ActionSource>Playback</ActionSource>", "The playback filename is required.")]
        [InlineData("<Host>box</Host><AutoLogin>true</AutoLogin>", "The user name is required.")]
        [InlineData("<Host>box</Host><AutoLogin>true</AutoLogin><UserName>bob</UserName>", "The password is required.")]
        [InlineData("<Host>box</Host><OtherParameters>/B /M=login.ttl</OtherParameters>", "The /M= parameter is invalid here; set the macro filename instead.")]
        public void AnIncompleteSessionIsRefusedWithItsMessage(string fields, string message)
        {
            var editor = Host.Editor(string.Format(Root, fields));

            // The expected text matches one line from ShowValidationMessage, which writes
            // Validation: and the message to standard error. Trim removes the line end.
            string errors = Host.Errors(() => Assert.False(editor.CanSaveFromControls()));

            Assert.Equal("Validation: " + message, errors.Trim());
        }

        [Fact]
        public void ASessionThatAlwaysAsksForThePasswordIsAccepted()
        {
            // No password is given, yet with AlwaysAskForPassword on this SSH session is accepted
            // and nothing is written to standard error.
            var editor = Host.Editor(string.Format(Root, "<Host>box</Host><Telnet>false</Telnet><AutoLogin>true</AutoLogin><UserName>bob</UserName><AlwaysAskForPassword>true</AlwaysAskForPassword>"));

            string errors = Host.Errors(() => Assert.True(editor.CanSaveFromControls()));

            Assert.Equal(string.Empty, errors);
        }
    }
}

/*
 * Drives the add-on through the Host helpers the way a host application would: each test loads the
 * add-on, builds or edits a TeraTermProConfiguration, and then checks what comes back. That can be
 * the editor's controls, the saved XML, the arguments an emulator process was started with, or
 * what was written to standard error. Host.AddOn sets the installation path setting on each call,
 * so the first test clears that setting itself before loading the add-on directly.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Daldevel.RemoteDesktopManager.AddOn.Controls;
using RemoteDesktopManager.AddOn;
using RemoteDesktopManager.AddOn.TeraTermProAddOn;
using Xunit;

namespace TeraTermProAddOnTests
{
    /// <summary>
    /// One test for each job in shared/JOBS.md, driven as the host drives the add-on.
    /// </summary>
    public class JobTests
    {
        [Fact]
        public void LoadingTheAddOnRegistersItsPathAndDescribesIt()
        {
            // With the setting cleared, the assertion below expects the default Program Files
            // TTERMPRO folder. The folder is created before the add-on loads and is removed in
            // finally, even if an assertion fails.
            Environment.SetEnvironmentVariable(Host.InstallationPathSetting, null);
            // The expected path keeps its trailing backslash, so the registered string must match
            // it with the separator included.
            string defaultPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "TTERMPRO\\");
            Directory.CreateDirectory(defaultPath);
            try
            {
                var addOn = new TeraTermProAddOn();

                Assert.Equal(defaultPath, AddOnServices.GetInstallationPath(addOn.Name));
                Assert.Equal(("Tera Term Pro", new Guid(TeraTermProAddOn.ADDON_ID), "1.0.0.0"), (addOn.Name, addOn.AddOnID, addOn.AddOnVersion));
                Assert.Equal((16, 32), (addOn.SmallImage.Width, addOn.LargeImage.Width));
                Assert.True(addOn.SupportCredentials && addOn.SupportExternal && addOn.SupportEmbedded);
            }
            finally
            {
                Directory.Delete(defaultPath);
            }
        }

        [Fact]
        public void EditingShowsASavedSessionAndSavesIt()
        {
            // Telnet = false selects SSH, which is what the rbSSH check below relies on.
            var session = new TeraTermProConfiguration { Host = "box", Port = 2222, Telnet = false, AutoLogin = true, UserName = "bob", Password = "pw", PrivateKeyFile = "/keys/id.rsa1" };
            var editor = Host.Editor(session.ToXml());

            Assert.Equal("box", Host.Find<TextBox>(editor, "txtHost").Text);
            Assert.True(Host.Find<RadioButton>(editor, "rbSSH").Checked);
            editor.NotifyNameChanged("Box session");
            Assert.Equal("Box session", editor.DefaultName);
            var saved = Host.Saved(editor);
            // The round trip must keep every field set above, and it takes the window title from
            // the name given to the editor through NotifyNameChanged.
            Assert.Equal(("box", 2222, false, true, "bob", "pw", "/keys/id.rsa1", "Box session"), (saved.Host, saved.Port, saved.Telnet, saved.AutoLogin, saved.UserName, saved.Password, saved.PrivateKeyFile, saved.WindowsTitle));
        }

        [Fact]
        public void ASessionWithoutHostIsRefused()
        {
            // Null XML loads a session with no host. Validation refuses it and writes its reason
            // to standard error, which Host.Errors captures.
            var editor = Host.Editor(null);

            string errors = Host.Errors(() => Assert.False(editor.CanSaveFromControls()));

            Assert.Contains("The host is required.", errors);
        }

        [Fact]
        public void TheFileButtonsPickFilesAndThePasswordButtonRevealsIt()
        {
            var editor = Host.Editor(new TeraTermProConfiguration { Telnet = false, AutoLogin = true }.ToXml());
            var password = Host.Show<PasswordTextBox>(editor, "txtPassword");
            // The password button toggles the reveal state, so a second click hides the text
            // again.
            Host.Find<Button>(editor, "butPassword").PerformClick();
            Assert.True(password.IsRevealed);
            Host.Find<Button>(editor, "butPassword").PerformClick();
            Assert.False(password.IsRevealed);

            string file = Path.GetTempFileName();
            // Each row holds the button, the text box that should receive the picked file, and the
            // expected filter entries joined with "|". An empty string means the dialog's filter
            // box held no items.
            var pickers = new[]
            {
                new[] { "butSelectSetup", "txtSetupFilename", "Setup files (*.ini)|All files (*.*)" },
                new[] { "butSelectKeyboard", "txtKeybordFilename", "Keyboard files (*.cnf)|All files (*.*)" },
                new[] { "butSelectLog", "txtLogFilename", "" },
                new[] { "butSelectMacro", "txtMacroFilename", "Macro files (*.ttl)|All files (*.*)" },
                new[] { "butPrivateKeyFile", "txtPrivateKeyFile", "Private key files (*.rsa1)|All files (*.*)" },
                new[] { "butSelectPlayback", "txtPlaybackFilename", "" },
            };

            foreach (string[] picker in pickers)
            {
                Host.Find<RadioButton>(editor, "rbPlayback").Checked = picker[0] == "butSelectPlayback";
                string filters = null;
                // Clicking the button blocks in a modal dialog. This timer keeps ticking in the
                // dialog's message loop and polls the open forms until one titled "Open" appears.
                var timer = new Timer { Interval = 50 };
                timer.Tick += (sender, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Text == "Open");
                    if (dialog != null)
                    {
                        // Stopping first keeps a later tick from acting on the dialog opened by
                        // the next row.
                        timer.Stop();
                        // This assumes the filter box comes first and the file name box second
                        // among the dialog's combo boxes.
                        var boxes = dialog.Controls.OfType<ComboBox>().ToList();
                        filters = string.Join("|", boxes[0].Items.Cast<object>());
                        boxes[1].Text = file;
                        dialog.Controls.OfType<Button>().Single(button => button.Text == "Open").PerformClick();
                    }
                };
                timer.Start();

                Host.Show<Button>(editor, picker[0]).PerformClick();

                // If the dialog never appeared, filters stays null and this assertion fails.
                Assert.Equal(picker[2], filters);
                Assert.Equal(file, Host.Find<TextBox>(editor, picker[1]).Text);
            }
        }

        [Fact]
        public void OpeningATelnetSessionStartsTheEmulatorWithTheAutoLoginMacro()
        {
            // The apostrophe checks the macro quoting: O'Neil must come out as 'O'#39'Neil'. With
            // no port given, the arguments carry /P=23 along with /T=1.
            var session = new TeraTermProConfiguration { Host = "box", AutoLogin = true, UserName = "O'Neil", Password = "pw", WindowsTitle = "My box" };

            // This runs the emulator and waits for it to exit. MacroLines then reads the macro
            // from what the process printed, because the file is gone by then.
            string arguments = Host.Arguments(session);

            Assert.Matches("^box /P=23 /T=1 /M=\"[^\"]+\\.ttl\" /W=\"My box\"$", arguments);
            var expected = new[] { "UsernamePrompt = 'login:'", "PasswordPrompt = 'password:'", "wait   UsernamePrompt", "sendln 'O'#39'Neil'", "wait   PasswordPrompt", "sendln 'pw'" };
            Assert.Equal(expected, Host.MacroLines(arguments));
        }

        [Fact]
        public void OpeningAnEmbeddedSessionHandsTheProcessToAFrame()
        {
            var frame = Host.AddOn().CreateEmbeddedFrame(new TeraTermProConfiguration { Host = "box" }.ToXml(), null);

            Assert.IsAssignableFrom<Control>(frame);
        }

        [Fact]
        public void TheHostReadsAndWritesTheCredentials()
        {
            var addOn = Host.AddOn();

            // The setters are chained from null XML, and each one returns new XML that is passed
            // to the next.
            string xml = addOn.SetPassword(addOn.SetUserName(addOn.SetHost(null, "box"), "bob"), "Plain-Secret");

            Assert.Equal(("box", "bob", "Plain-Secret"), (addOn.GetHost(xml), addOn.GetUserName(xml), addOn.GetPassword(xml)));
            // The password must not be stored as plain text; it goes under a SafePassword element
            // instead.
            Assert.DoesNotContain("Plain-Secret", xml);
            Assert.Contains("<SafePassword>", xml);
        }
    }
}

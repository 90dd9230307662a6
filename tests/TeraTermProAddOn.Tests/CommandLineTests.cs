/*
 * Checks the ttermpro.exe argument string built from a TeraTermProConfiguration for each
 * connection kind. It also checks the fixed order of the display options and the language letters,
 * the macro file that the arguments name, and what ConnectExternal and CreateEmbeddedFrame do when
 * no emulator or no installation path is found. Each session is built with an object initializer,
 * so fields left out keep the configuration's defaults. With only Host set, that default is a
 * Telnet session over TCP/IP.
 */
using System;
using System.IO;
using System.Linq;
using RemoteDesktopManager.AddOn.TeraTermProAddOn;
using Xunit;

namespace TeraTermProAddOnTests
{
    /// <summary>
    /// The ttermpro.exe command line that ConnectExternal builds, and the start that fails.
    /// </summary>
    public class CommandLineTests
    {
        [Fact]
        public void TelnetPassesThePortTheTelnetFlagAndBinary()
        {
            // Telnet is on by default, so the expected string carries /T=1 and gives the port as a
            // separate /P= switch. Binary adds /B at the end.
            var session = new TeraTermProConfiguration { Host = "box", Port = 2323, Binary = true };

            Assert.Equal("box /P=2323 /T=1 /B", Host.Arguments(session));
        }

        [Fact]
        public void SshPassesHostAndPortWithPasswordCredentials()
        {
            // With Telnet off the session is SSH: the port joins the host as box:22 and /ssh /2
            // follow. With AutoLogin on and no key file, the user name and password are quoted
            // after /auth=password, and AlwaysAskForPassword adds /ask4passwd.
            var session = new TeraTermProConfiguration { Host = "box", Port = 22, Telnet = false, AutoLogin = true, UserName = "bob", Password = "pw", AlwaysAskForPassword = true };

            Assert.Equal("box:22 /ssh /2 /auth=password /user=\"bob\" /passwd=\"pw\" /ask4passwd", Host.Arguments(session));
        }

        [Fact]
        public void SshWithAKeyFileUsesPublicKeyAndLeavesOutAPortOfZero()
        {
            // A key file gives /auth=publickey with the quoted path, and a port of 0 leaves the
            // host without a :port suffix.
            var session = new TeraTermProConfiguration { Host = "box", Port = 0, Telnet = false, PrivateKeyFile = "/keys/id.rsa1" };

            Assert.Equal("box /ssh /2 /auth=publickey /keyfile=\"/keys/id.rsa1\"", Host.Arguments(session));
        }

        [Fact]
        public void SerialPortPassesItsNumber()
        {
            // A serial port expects only /C= and the port number. Host is set to show that it is
            // ignored for this kind.
            var session = new TeraTermProConfiguration { ActionSource = TeraTermProConfiguration.ConnectionKind.SerialPort, ComPort = 3, Host = "box" };

            Assert.Equal("/C=3", Host.Arguments(session));
        }

        [Fact]
        public void PlaybackPassesItsFile()
        {
            // Playback passes only /R= with the quoted file name.
            var session = new TeraTermProConfiguration { ActionSource = TeraTermProConfiguration.ConnectionKind.Playback, PlaybackFilename = "/logs/session.log" };

            Assert.Equal("/R=\"/logs/session.log\"", Host.Arguments(session));
        }

        [Fact]
        public void NoConnectionAndTheDefaultLanguageAddNothing()
        {
            // NoConnection ignores both Host and ComPort, and the default language adds no /LA=
            // switch, so the whole string is empty.
            var session = new TeraTermProConfiguration { ActionSource = TeraTermProConfiguration.ConnectionKind.NoConnection, Host = "box", ComPort = 3 };

            Assert.Equal(string.Empty, Host.Arguments(session));
        }

        [Fact]
        public void OptionsFollowInOrderWithOtherParametersLast()
        {
            // Every display option is set so that the test pins their order: /F, /H, /I, /K, /V,
            // /L, /LA, /W. OtherParameters is appended last as given, unquoted.
            var session = new TeraTermProConfiguration
            {
                ActionSource = TeraTermProConfiguration.ConnectionKind.NoConnection,
                SetupFilename = "/etc/TERATERM.INI",
                HideTitleBar = true,
                StartIconized = true,
                KeybordFilename = "/etc/KEYBOARD.CNF",
                StartHidden = true,
                LogFilename = "/logs/out.log",
                Language = TeraTermProConfiguration.LanguageMode.Japanese,
                WindowsTitle = "My box",
                OtherParameters = "/X=1 /Y",
            };

            Assert.Equal("/F=\"/etc/TERATERM.INI\" /H /I /K=\"/etc/KEYBOARD.CNF\" /V /L=\"/logs/out.log\" /LA=J /W=\"My box\" /X=1 /Y", Host.Arguments(session));
        }

        /// <summary>
        /// Each of these languages passes its own letter after /LA=. Japanese is covered by the
        /// order test above.
        /// </summary>
        [Theory]
        [InlineData(TeraTermProConfiguration.LanguageMode.English, "/LA=E")]
        [InlineData(TeraTermProConfiguration.LanguageMode.Korean, "/LA=K")]
        [InlineData(TeraTermProConfiguration.LanguageMode.Russian, "/LA=R")]
        [InlineData(TeraTermProConfiguration.LanguageMode.UTF8, "/LA=U")]
        public void EachLanguagePassesItsLetter(TeraTermProConfiguration.LanguageMode language, string expected)
        {
            var session = new TeraTermProConfiguration { ActionSource = TeraTermProConfiguration.ConnectionKind.NoConnection, Language = language };

            Assert.Equal(expected, Host.Arguments(session));
        }

        [Fact]
        public void AUserMacroIsAppendedToThePauseFile()
        {
            // The user macro is a real temporary file so that its content can be read back through
            // the generated macro.
            string userMacro = Path.GetTempFileName();
            File.WriteAllText(userMacro, "sendln 'date'\n");
            var session = new TeraTermProConfiguration { ActionSource = TeraTermProConfiguration.ConnectionKind.NoConnection, MacroFilename = userMacro };

            // The expected macro starts with a pause line and a blank line, then the user's macro
            // follows line by line.
            Assert.Equal(new[] { "pause 1", string.Empty, "sendln 'date'" }, Host.MacroLines(Host.Arguments(session)));
        }

        [Fact]
        public void AMissingUserMacroIsSkipped()
        {
            // A macro file that does not exist is left out, but the pause lines are still
            // expected.
            var session = new TeraTermProConfiguration { ActionSource = TeraTermProConfiguration.ConnectionKind.NoConnection, MacroFilename = "/nowhere/missing.ttl" };

            Assert.Equal(new[] { "pause 1", string.Empty }, Host.MacroLines(Host.Arguments(session)));
        }

        [Fact]
        public void AMissingEmulatorIsReportedAndNotStarted()
        {
            // The add-on is pointed at a new, empty directory, so no ttermpro.exe can be found
            // there.
            var addOn = Host.AddOn(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName);
            string xml = new TeraTermProConfiguration { Host = "box", AutoLogin = true, Password = "pw" }.ToXml();
            // The .ttl files already in the temporary folder are listed first. The last assertion
            // can then tell whether the failed start left a new macro file behind.
            string[] macros = Directory.GetFiles(Path.GetTempPath(), "*.ttl");

            string errors = Host.Errors(() =>
            {
                // Both the external and the embedded start must return null.
                Assert.Null(addOn.ConnectExternal(xml));
                Assert.Null(addOn.CreateEmbeddedFrame(xml, null));
            });

            Assert.Contains("Unable to find ttermpro.exe", errors);
            // Except removes the files that existed before, so any .ttl file created by the failed
            // start would be left here.
            Assert.Empty(Directory.GetFiles(Path.GetTempPath(), "*.ttl").Except(macros));
        }

        [Fact]
        public void NoConfiguredInstallationPathGivesNullWithoutAWarning()
        {
            var addOn = Host.AddOn();
            // Clearing this environment variable removes the configured installation path.
            Environment.SetEnvironmentVariable(Host.InstallationPathSetting, null);

            string errors = Host.Errors(() => Assert.Null(addOn.ConnectExternal(new TeraTermProConfiguration { Host = "box" }.ToXml())));

            // Unlike a path that holds no ttermpro.exe, a missing installation path gives null
            // silently, with nothing written to standard error.
            Assert.Equal(string.Empty, errors);
        }
    }
}

/*
 * Launches an external terminal emulator for a stored session. The session's XML settings are
 * parsed into a TeraTermProConfiguration, translated into a command line through a
 * ProcessArgumentBuilder, and the executable is started from the installation path that the
 * constructor registers. Telnet auto-login, or a user-named macro, causes a temporary macro file
 * to be written, with the user's macro appended after it. That file is passed with /M and deleted
 * when the process exits or when the launch is abandoned. CreateEmbeddedFrame reuses the same
 * launch and wraps the process, while the Get and Set methods read or rewrite single fields of the
 * XML.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;

namespace RemoteDesktopManager.AddOn.TeraTermProAddOn
{
    public class TeraTermProAddOn : BaseSessionAddOn4
    {
        public const string ADDON_ID = "{E52A3BD4-3A6A-4A1E-84C5-2A15F4E60C09}";

        private const string APPLICATION_EXECUTABLE = "ttermpro.exe";
        private const string APPLICATION_NAME = "Tera Term Pro";
        private const string DEFAULT_PATH = "TTERMPRO\\";

        /// <summary>
        /// Registers a default installation path under Program Files with the host. ConnectExternal
        /// later checks and resolves that path by APPLICATION_NAME, so the name passed here must
        /// stay the same as the one used there.
        /// </summary>
        public TeraTermProAddOn()
        {
            string preference = string.Empty;
            string name = APPLICATION_NAME;
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), DEFAULT_PATH);
            string[] executables = new string[] { APPLICATION_EXECUTABLE };
            string display = "Tera Term Pro (ttermpro.exe) Installation Path";
            string information = string.Empty;
            string website = "http://downloads.example/teraterm.html";
            Image smallImage = Resources.TeraTermProSmall;
            Image image = Resources.TeraTermProLarge;

            AddOnServices.RegisterInstallationPath(preference, name, path, executables, display, information, website, smallImage, image);
        }

        public override string AddOnDescription
        {
            get { return "Tera Term Pro AddOn"; }
        }

        public override Guid AddOnID
        {
            get { return new Guid(ADDON_ID); }
        }

        public override string AddOnVersion
        {
            get { return this.GetType().Assembly.GetName().Version.ToString(); }
        }

        public override SessionAddOnConnectionCategory ConnectionCategory
        {
            get { return SessionAddOnConnectionCategory.RemoteDesktop; }
        }

        public override Image LargeImage
        {
            get { return Resources.TeraTermProLarge; }
        }

        public override string Name
        {
            get { return APPLICATION_NAME; }
        }

        public override Image SmallImage
        {
            get { return Resources.TeraTermProSmall; }
        }

        public override bool SupportCredentials
        {
            get { return true; }
        }

        public override bool SupportEmbedded
        {
            get { return new Version(AddOnServices.ApplicationVersion) >= new Version("8.9.0.0"); }
        }

        public override bool SupportExternal
        {
            get { return true; }
        }

        public override Process ConnectExternal(string parameters)
        {
            // When no installation path is configured, nothing is started and null is returned;
            // CreateEmbeddedFrame relies on that null to skip building a frame.
            if (!AddOnServices.EnsureConfiguredInstallationPath(APPLICATION_NAME))
            {
                return null;
            }

            var teraTermProConfiguration = TeraTermProConfiguration.FromXml(parameters);
            var argumentBuilder = new ProcessArgumentBuilder("/");

            // ActionSource picks the connection target. NoConnection has no case, so no host, port
            // or COM argument is added, but all the options below are still applied.
            switch (teraTermProConfiguration.ActionSource)
            {
                case TeraTermProConfiguration.ConnectionKind.TcpIp:
                {
                    if (teraTermProConfiguration.Telnet)
                    {
                        AddTelnetCommand(teraTermProConfiguration, argumentBuilder);
                    }
                    else
                    {
                        AddSSHCommand(teraTermProConfiguration, argumentBuilder);
                    }
                }
                break;

                case TeraTermProConfiguration.ConnectionKind.SerialPort:
                {
                    // For example, ComPort 3 yields "/C=3".
                    argumentBuilder.AddValue("/C=" + teraTermProConfiguration.ComPort);
                }
                break;

                case TeraTermProConfiguration.ConnectionKind.Playback:
                {
                    argumentBuilder.AddValue("/R=" + ProcessArgumentBuilder.QuoteString(teraTermProConfiguration.PlaybackFilename));
                }
                break;
            }

            // The remaining options follow the connection target in a fixed order. Each file path
            // goes through QuoteString so that paths with spaces stay one argument.
            if (!string.IsNullOrEmpty(teraTermProConfiguration.SetupFilename))
            {
                argumentBuilder.AddValue("/F=" + ProcessArgumentBuilder.QuoteString(teraTermProConfiguration.SetupFilename));
            }

            if (teraTermProConfiguration.HideTitleBar)
            {
                argumentBuilder.AddSwitch("H");
            }

            if (teraTermProConfiguration.StartIconized)
            {
                argumentBuilder.AddSwitch("I");
            }

            if (!string.IsNullOrEmpty(teraTermProConfiguration.KeybordFilename))
            {
                argumentBuilder.AddValue("/K=" + ProcessArgumentBuilder.QuoteString(teraTermProConfiguration.KeybordFilename));
            }

            if (teraTermProConfiguration.StartHidden)
            {
                argumentBuilder.AddSwitch("V");
            }

            if (!string.IsNullOrEmpty(teraTermProConfiguration.LogFilename))
            {
                argumentBuilder.AddValue("/L=" + ProcessArgumentBuilder.QuoteString(teraTermProConfiguration.LogFilename));
            }

            // Default adds no /LA argument at all; each other mode maps to one letter.
            if (teraTermProConfiguration.Language != TeraTermProConfiguration.LanguageMode.Default)
            {
                switch (teraTermProConfiguration.Language)
                {
                    case TeraTermProConfiguration.LanguageMode.English:
                    {
                        argumentBuilder.AddValue("/LA=E");
                    }
                    break;

                    case TeraTermProConfiguration.LanguageMode.Japanese:
                    {
                        argumentBuilder.AddValue("/LA=J");
                    }
                    break;

                    case TeraTermProConfiguration.LanguageMode.Korean:
                    {
                        argumentBuilder.AddValue("/LA=K");
                    }
                    break;

                    case TeraTermProConfiguration.LanguageMode.Russian:
                    {
                        argumentBuilder.AddValue("/LA=R");
                    }
                    break;

                    case TeraTermProConfiguration.LanguageMode.UTF8:
                    {
                        argumentBuilder.AddValue("/LA=U");
                    }
                    break;
                }
            }

            // macroFilename stays null when no macro is needed. The later checks use
            // IsNullOrEmpty, so null and the empty string returned by a failed file creation both
            // skip /M and deletion.
            string macroFilename = null;

            // The auto-login macro is only built for Telnet, because SSH receives credentials as
            // /user and /passwd in AddSSHCommand. When auto-login applies and a user macro is also
            // set, the login steps come first and the user's macro is appended after them.
            if (teraTermProConfiguration.AutoLogin && teraTermProConfiguration.Telnet)
            {
                macroFilename = CreateAutoLoginFile(teraTermProConfiguration.UserNameKeyword, teraTermProConfiguration.PasswordKeyword, teraTermProConfiguration.UserName, teraTermProConfiguration.Password);
            }
            else if (!string.IsNullOrEmpty(teraTermProConfiguration.MacroFilename))
            {
                // With only a user macro, a file holding a pause line is created first, and the
                // user's macro is appended to it below.
                macroFilename = CreatePauseFile();
            }

            // The user's macro is copied into the temporary file rather than passed directly. If
            // the user's file does not exist, the temporary file is still passed, holding only its
            // own lines. If creating the temporary file failed, the user's macro is not run at
            // all.
            if (!string.IsNullOrEmpty(macroFilename) && !string.IsNullOrEmpty(teraTermProConfiguration.MacroFilename) && File.Exists(teraTermProConfiguration.MacroFilename))
            {
                var macroContent = File.ReadAllText(teraTermProConfiguration.MacroFilename);
                File.AppendAllText(macroFilename, macroContent);
            }

            if (!string.IsNullOrEmpty(macroFilename))
            {
                argumentBuilder.AddValue("/M=" + ProcessArgumentBuilder.QuoteString(macroFilename));
            }

            if (!string.IsNullOrEmpty(teraTermProConfiguration.WindowsTitle))
            {
                argumentBuilder.AddValue("/W=" + ProcessArgumentBuilder.QuoteString(teraTermProConfiguration.WindowsTitle));
            }

            // Free-form extra parameters go last and unchanged, after every generated argument.
            argumentBuilder.AddValue(teraTermProConfiguration.OtherParameters);

            // The path is read at each launch, so a changed installation path takes effect on the
            // next connection.
            string path = AddOnServices.GetInstallationPath(APPLICATION_NAME);
            path = Path.Combine(path, APPLICATION_EXECUTABLE);

            if (!File.Exists(path))
            {
                // The macro file has already been written, and no process will exist to trigger
                // its deletion, so it is removed here.
                DeleteMacroFile(macroFilename);
                AddOnServices.ShowWarningMessage(Resources.MsgUnableToFindExecutable);
                return null;
            }

            var process = Process.Start(path, argumentBuilder.ToString());

            // The generated macro can hold the password in plain text, so it is deleted once the
            // emulator that runs it has exited.
            if (!string.IsNullOrEmpty(macroFilename))
            {
                // The handler captures macroFilename. Without EnableRaisingEvents set to true,
                // Process never raises Exited and the file would remain.
                process.Exited += (sender, e) => DeleteMacroFile(macroFilename);
                process.EnableRaisingEvents = true;
            }

            return process;
        }

        public override ISessionEditorUserControl CreateEditor()
        {
            return new TeraTermProEditor();
        }

        public override IEmbeddedSessionUserControl CreateEmbeddedFrame(string parameters, ISession2 session)
        {
            // The embedded frame is built around the same externally started process; a null from
            // ConnectExternal means no frame is created.
            var process = ConnectExternal(parameters);

            if (process == null)
            {
                return null;
            }

            var processParameter = new EmbeddedFrameProcessParameter(process);
            return AddOnServices.CreateEmbeddedFrameFromProcess(processParameter);
        }

        public override string GetHost(string parameters)
        {
            // Each getter parses the whole XML again. Empty parameters give constructor defaults,
            // so the host comes back as an empty string.
            var teraTermProConfiguration = TeraTermProConfiguration.FromXml(parameters);
            return teraTermProConfiguration.Host;
        }

        public override string GetPassword(string parameters)
        {
            var teraTermProConfiguration = TeraTermProConfiguration.FromXml(parameters);
            // The configuration's Password getter decrypts the stored SafePassword value.
            return teraTermProConfiguration.Password;
        }

        public override string GetUserName(string parameters)
        {
            var teraTermProConfiguration = TeraTermProConfiguration.FromXml(parameters);
            return teraTermProConfiguration.UserName;
        }

        public override string SetHost(string parameters, string host)
        {
            // The setters round-trip: deserialize, change one property, and serialize the whole
            // object again. Other settings are kept, and the caller must store the returned string
            // for the change to last.
            var teraTermProConfiguration = TeraTermProConfiguration.FromXml(parameters);
            teraTermProConfiguration.Host = host;
            return teraTermProConfiguration.ToXml();
        }

        public override string SetPassword(string parameters, string password)
        {
            var teraTermProConfiguration = TeraTermProConfiguration.FromXml(parameters);
            teraTermProConfiguration.Password = password;
            return teraTermProConfiguration.ToXml();
        }

        public override string SetUserName(string parameters, string userName)
        {
            var teraTermProConfiguration = TeraTermProConfiguration.FromXml(parameters);
            teraTermProConfiguration.UserName = userName;
            return teraTermProConfiguration.ToXml();
        }

        /// <summary>
        /// Builds the SSH form of the target, protocol switches, authentication method and
        /// credentials. For example, Host "srv", Port 2222, no key file and UserName "bob" add
        /// "srv:2222", the ssh and 2 switches, "/auth=password" and "/user=" with the quoted name.
        /// </summary>
        private void AddSSHCommand(TeraTermProConfiguration teraTermProConfiguration, ProcessArgumentBuilder argumentBuilder)
        {
            string value = teraTermProConfiguration.Host;

            // A port of zero or below adds no ":port" suffix, so only the host is passed.
            if (teraTermProConfiguration.Port > 0)
            {
                value += ":" + teraTermProConfiguration.Port;
            }

            argumentBuilder.AddValue(value);
            argumentBuilder.AddSwitch("ssh");
            argumentBuilder.AddSwitch("2");

            // The presence of a key file alone decides the method: publickey with /keyfile,
            // otherwise password.
            if (string.IsNullOrEmpty(teraTermProConfiguration.PrivateKeyFile))
            {
                argumentBuilder.AddValue("/auth=password");
            }
            else
            {
                argumentBuilder.AddValue("/auth=publickey");
                argumentBuilder.AddValue("/keyfile=" + ProcessArgumentBuilder.QuoteString(teraTermProConfiguration.PrivateKeyFile));
            }

            if (!string.IsNullOrEmpty(teraTermProConfiguration.UserName))
            {
                argumentBuilder.AddValue("/user=" + ProcessArgumentBuilder.QuoteString(teraTermProConfiguration.UserName));
            }

            if (!string.IsNullOrEmpty(teraTermProConfiguration.Password))
            {
                argumentBuilder.AddValue("/passwd=" + ProcessArgumentBuilder.QuoteString(teraTermProConfiguration.Password));
            }

            // ask4passwd is added alongside any /passwd value, not instead of it.
            if (teraTermProConfiguration.AlwaysAskForPassword)
            {
                argumentBuilder.AddSwitch("ask4passwd");
            }
        }

        /// <summary>
        /// Unlike the SSH path, the port is always passed explicitly. Default settings give the
        /// host, "/P=23" and "/T=1".
        /// </summary>
        private void AddTelnetCommand(TeraTermProConfiguration teraTermProConfiguration, ProcessArgumentBuilder argumentBuilder)
        {
            argumentBuilder.AddValue(teraTermProConfiguration.Host);
            argumentBuilder.AddValue("/P=" + teraTermProConfiguration.Port);

            if (teraTermProConfiguration.Telnet)
            {
                argumentBuilder.AddValue("/T=1");
            }
            else
            {
                argumentBuilder.AddValue("/T=0");
            }

            // The B switch is only ever added on the Telnet path.
            if (teraTermProConfiguration.Binary)
            {
                argumentBuilder.AddSwitch("B");
            }
        }

        /// <summary>
        /// Writes a macro that stores both prompt texts in variables, waits for each prompt and
        /// sends the matching value followed by a newline. On any failure it logs the error and
        /// returns an empty string, which ConnectExternal treats as having no macro.
        /// </summary>
        private string CreateAutoLoginFile(string userKey, string passwordKey, string username, string password)
        {
            // A new GUID keeps concurrent sessions from overwriting each other's macro. The file
            // is deleted once the process exits.
            string filename = Path.Combine(AddOnServices.TempDirectory, Guid.NewGuid() + ".ttl");

            try
            {
                var content = new List<string>();
                // The prompt texts come from UserNameKeyword and PasswordKeyword, whose defaults
                // are "login:" and "password:".
                content.Add(string.Format("UsernamePrompt = '{0}'", EscapeMacroString(userKey)));
                content.Add(string.Format("PasswordPrompt = '{0}'", EscapeMacroString(passwordKey)));
                content.Add("wait   UsernamePrompt");
                content.Add(string.Format("sendln '{0}'", EscapeMacroString(username)));
                content.Add("wait   PasswordPrompt");
                content.Add(string.Format("sendln '{0}'", EscapeMacroString(password)));

                File.WriteAllLines(filename, content);

                return filename;
            }
            catch (Exception e)
            {
                AddOnServices.LogSilentError(e);
                return string.Empty;
            }
        }

        /// <summary>
        /// Each single quote closes the quoted macro string, is emitted as character code 39, and
        /// reopens it, so a quote in the value cannot end the string early. For example, it's
        /// becomes it'#39's between the outer quotes. Null or empty values are returned unchanged.
        /// </summary>
        private static string EscapeMacroString(string value)
        {
            return string.IsNullOrEmpty(value) ? value : value.Replace("'", "'#39'");
        }

        private static void DeleteMacroFile(string filename)
        {
            // Null or empty means no macro file was created, so there is nothing to delete.
            if (string.IsNullOrEmpty(filename))
            {
                return;
            }

            // Errors are only logged, so a locked or already removed file cannot throw out of the
            // Exited handler or the failed-launch path.
            try
            {
                File.Delete(filename);
            }
            catch (Exception e)
            {
                AddOnServices.LogSilentError(e);
            }
        }

        /// <summary>
        /// Creates the file that precedes a user macro when no auto-login is needed. WriteAllLines
        /// ends every line with a newline, so the appended macro starts on a fresh line after a
        /// blank one. Like CreateAutoLoginFile, it returns an empty string after logging a failure.
        /// </summary>
        private string CreatePauseFile()
        {
            string filename = Path.Combine(AddOnServices.TempDirectory, Guid.NewGuid() + ".ttl");

            try
            {
                var content = new List<string>();
                content.Add("pause 1");
                content.Add(string.Empty);

                File.WriteAllLines(filename, content);

                return filename;
            }
            catch (Exception e)
            {
                AddOnServices.LogSilentError(e);
                return string.Empty;
            }
        }
    }
}

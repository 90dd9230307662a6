/*
 * Checks that TeraTermProConfiguration survives a trip through ToXml and FromXml, and that default
 * values write no elements. It also checks that null, empty or bare XML all read back as the same
 * defaults. The round trip compares the two XML strings, so a field that is written but not read
 * back, or read back differently, fails it.
 */
using System.Xml.Linq;
using RemoteDesktopManager.AddOn.TeraTermProAddOn;
using Xunit;

namespace TeraTermProAddOnTests
{
    /// <summary>
    /// The session settings as the host stores them, in XML.
    /// </summary>
    public class ConfigurationTests
    {
        [Fact]
        public void ARoundTripKeepsEveryValueAndNonAsciiText()
        {
            // Every field is set away from its default, and the text fields hold accented,
            // Cyrillic and CJK characters. Nothing can then be dropped as a default or altered by
            // encoding unnoticed.
            var session = new TeraTermProConfiguration
            {
                ActionSource = TeraTermProConfiguration.ConnectionKind.SerialPort,
                AlwaysAskForPassword = true,
                AutoLogin = true,
                Binary = true,
                ComPort = 4,
                HideTitleBar = true,
                Host = "hôte.東京",
                KeybordFilename = "k.cnf",
                Language = TeraTermProConfiguration.LanguageMode.UTF8,
                LogFilename = "l.log",
                MacroFilename = "m.ttl",
                OtherParameters = "/X",
                Password = "пароль",
                PasswordKeyword = "Passwort:",
                PlaybackFilename = "p.log",
                Port = 2323,
                PrivateKeyFile = "id.rsa1",
                SetupFilename = "s.ini",
                StartHidden = true,
                StartIconized = true,
                Telnet = false,
                UserName = "Jürgen",
                UserNameKeyword = "Benutzer:",
                WindowsTitle = "Fenster",
            };
            string xml = session.ToXml();

            var read = TeraTermProConfiguration.FromXml(xml);

            // Comparing the XML text checks every field at once; the tuple then checks the
            // non-ASCII strings directly.
            Assert.Equal(xml, read.ToXml());
            Assert.Equal(("hôte.東京", "Jürgen", "пароль"), (read.Host, read.UserName, read.Password));
        }

        [Fact]
        public void DefaultValuesAreLeftOut()
        {
            var root = XDocument.Parse(new TeraTermProConfiguration().ToXml()).Root;

            // A fresh configuration holds only defaults, so the root element must have no
            // children.
            Assert.Empty(root.Elements());
        }

        [Theory]
        [InlineData(null)]
        [InlineData("")]
        [InlineData("<TeraTermProConfiguration />")]
        public void EmptyXmlGivesTheDefaults(string xml)
        {
            var session = TeraTermProConfiguration.FromXml(xml);

            // The defaults are TCP/IP, port 23, Telnet on, COM1, the prompts login: and password:,
            // and an empty password rather than null.
            Assert.Equal((TeraTermProConfiguration.ConnectionKind.TcpIp, 23, true, 1, "login:", "password:", string.Empty), (session.ActionSource, session.Port, session.Telnet, session.ComPort, session.UserNameKeyword, session.PasswordKeyword, session.Password));
        }
    }
}

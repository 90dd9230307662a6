/*
 * Holds one session's emulator settings and converts them to and from the XML string the host
 * stores, using one XmlSerializer shared by all instances. The constructor's values match the
 * DefaultValue attributes, so properties left at their defaults are omitted from the XML and are
 * restored by the constructor when it is read. The password is kept only in encrypted form in
 * SafePassword, and Password encrypts or decrypts through AddOnServices on every set and get.
 */
using System.IO;
using System.Text;
using System.ComponentModel;
using System.Xml.Serialization;

namespace RemoteDesktopManager.AddOn.TeraTermProAddOn
{
    public class TeraTermProConfiguration
    {
        /// <summary>
        /// Chooses which target argument ConnectExternal builds. NoConnection has no matching case
        /// there, so no target is added.
        /// </summary>
        public enum ConnectionKind
        {
            TcpIp,
            SerialPort,
            Playback,
            NoConnection,
        }

        /// <summary>
        /// Each mode except Default maps to one letter of the /LA argument.
        /// </summary>
        public enum LanguageMode
        {
            Default,
            English,
            Japanese,
            Korean,
            Russian,
            UTF8,
        }

        private static XmlSerializer serializer;

        /// <summary>
        /// These defaults describe a plain Telnet session on port 23 with COM1 preselected.
        /// AutoLogin is not set here, so it keeps the bool default of false, which matches its
        /// attribute.
        /// </summary>
        public TeraTermProConfiguration()
        {
            ActionSource = ConnectionKind.TcpIp;
            Language = LanguageMode.Default;

            Host = string.Empty;
            Port = 23;
            Telnet = true;
            Binary = false;
            HideTitleBar = false;
            StartIconized = false;
            StartHidden = false;
            ComPort = 1;
            WindowsTitle = string.Empty;
            SetupFilename = string.Empty;
            KeybordFilename = string.Empty;
            LogFilename = string.Empty;
            MacroFilename = string.Empty;
            PlaybackFilename = string.Empty;
            PrivateKeyFile = string.Empty;
            OtherParameters = string.Empty;
            UserName = string.Empty;
            Password = string.Empty;
            UserNameKeyword = "login:";
            PasswordKeyword = "password:";
            AlwaysAskForPassword = false;
        }

        [DefaultValue(ConnectionKind.TcpIp)]
        public ConnectionKind ActionSource { get; set; }

        [DefaultValue(false)]
        public bool AlwaysAskForPassword { get; set; }

        [DefaultValue(false)]
        public bool AutoLogin { get; set; }

        [DefaultValue(false)]
        public bool Binary { get; set; }

        [DefaultValue(1)]
        public int ComPort { get; set; }

        [DefaultValue(false)]
        public bool HideTitleBar { get; set; }

        [DefaultValue("")]
        public string Host { get; set; }

        [DefaultValue("")]
        public string KeybordFilename { get; set; }

        [DefaultValue(LanguageMode.Default)]
        public LanguageMode Language { get; set; }

        [DefaultValue("")]
        public string LogFilename { get; set; }

        [DefaultValue("")]
        public string MacroFilename { get; set; }

        [DefaultValue("")]
        public string OtherParameters { get; set; }

        /// <summary>
        /// XmlIgnore keeps the plain password out of the XML. Setting Password is what fills
        /// SafePassword, and each get decrypts it again.
        /// </summary>
        [XmlIgnore]
        public string Password
        {
            get { return AddOnServices.Decrypt(this.SafePassword, Key()); }
            set { this.SafePassword = AddOnServices.Encrypt(value, Key()); }
        }

        [DefaultValue("password:")]
        public string PasswordKeyword { get; set; }

        [DefaultValue("")]
        public string PlaybackFilename { get; set; }

        [DefaultValue(23)]
        public int Port { get; set; }

        [DefaultValue("")]
        public string PrivateKeyFile { get; set; }

        [DefaultValue("")]
        public string SafePassword { get; set; }

        [DefaultValue("")]
        public string SetupFilename { get; set; }

        [DefaultValue(false)]
        public bool StartHidden { get; set; }

        [DefaultValue(false)]
        public bool StartIconized { get; set; }

        [DefaultValue(true)]
        public bool Telnet { get; set; }

        [DefaultValue("")]
        public string UserName { get; set; }

        [DefaultValue("login:")]
        public string UserNameKeyword { get; set; }

        [DefaultValue("")]
        public string WindowsTitle { get; set; }

        /// <summary>
        /// The serializer is built on first use and then reused by FromXml and ToXml.
        /// </summary>
        private static XmlSerializer Serializer
        {
            get
            {
                if (serializer == null)
                {
                    serializer = new XmlSerializer(typeof(TeraTermProConfiguration));
                }

                return serializer;
            }
        }

        /// <summary>
        /// Null or empty input returns a fresh default configuration. Otherwise the text is encoded
        /// as UTF-8 and deserialized; XmlSerializer throws InvalidOperationException on malformed
        /// XML.
        /// </summary>
        public static TeraTermProConfiguration FromXml(string parameters)
        {
            if (string.IsNullOrEmpty(parameters))
            {
                return new TeraTermProConfiguration();
            }

            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(parameters)))
            {
                return (TeraTermProConfiguration)TeraTermProConfiguration.Serializer.Deserialize(stream);
            }
        }

        /// <summary>
        /// Serializes into memory, then decodes the resulting bytes as UTF-8 to give the string
        /// FromXml reads back.
        /// </summary>
        public string ToXml()
        {
            using (var stream = new MemoryStream())
            {
                TeraTermProConfiguration.Serializer.Serialize(stream, this);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }

        /// <summary>
        /// The same key is used for both Encrypt and Decrypt, so changing it would leave previously
        /// stored SafePassword values unreadable.
        /// </summary>
        private static string Key()
        {
            return "ENCRYPTION-KEY-PLACEHOLDER";
        }
    }
}

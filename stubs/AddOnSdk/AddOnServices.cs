// Stands in for the host's SDK: the services that the host offers its add-ons, with only the
// members that the add-on calls. Messages go to standard error instead of modal boxes.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace RemoteDesktopManager.AddOn
{
    public static class AddOnServices
    {
        private static readonly Dictionary<string, string> installationPaths = new Dictionary<string, string>();

        public static string ApplicationVersion
        {
            get { return "8.9.0.0"; }
        }

        public static string TempDirectory
        {
            get { return Path.GetTempPath(); }
        }

        public static IEmbeddedSessionUserControl CreateEmbeddedFrameFromProcess(EmbeddedFrameProcessParameter processParameter)
        {
            return new EmbeddedProcessFrame(processParameter.Process);
        }

        public static string Decrypt(string value, string key)
        {
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }

            byte[] data = Convert.FromBase64String(value);
            using (var aes = Aes.Create())
            {
                aes.Key = CipherKey(key);
                aes.IV = data.Take(aes.BlockSize / 8).ToArray();
                using (var decryptor = aes.CreateDecryptor())
                {
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, aes.IV.Length, data.Length - aes.IV.Length));
                }
            }
        }

        public static string Encrypt(string value, string key)
        {
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }

            byte[] plain = Encoding.UTF8.GetBytes(value);
            using (var aes = Aes.Create())
            {
                aes.Key = CipherKey(key);
                aes.GenerateIV();
                using (var encryptor = aes.CreateEncryptor())
                {
                    return Convert.ToBase64String(aes.IV.Concat(encryptor.TransformFinalBlock(plain, 0, plain.Length)).ToArray());
                }
            }
        }

        public static bool EnsureConfiguredInstallationPath(string name)
        {
            return !string.IsNullOrEmpty(GetInstallationPath(name));
        }

        /// <summary>
        /// Asks the host for the application's installation path: the host setting, the environment
        /// variable INSTALLATION_PATH_ followed by the letters and digits of the name in upper case
        /// (INSTALLATION_PATH_TERATERMPRO), or else the registered default where that folder exists.
        /// </summary>
        public static string GetInstallationPath(string name)
        {
            string setting = Environment.GetEnvironmentVariable("INSTALLATION_PATH_" + new string(name.Where(char.IsLetterOrDigit).ToArray()).ToUpperInvariant());
            if (!string.IsNullOrEmpty(setting))
            {
                return setting;
            }

            string path;
            return installationPaths.TryGetValue(name, out path) && Directory.Exists(path) ? path : null;
        }

        public static Image GetResourceImage(string name)
        {
            return new Bitmap(16, 16);
        }

        public static void LogSilentError(Exception e)
        {
            Console.Error.WriteLine("Error: " + e);
        }

        public static void RegisterInstallationPath(string preference, string name, string path, string[] executables, string display, string information, string website, Image smallImage, Image image)
        {
            installationPaths[name] = path;
        }

        public static void ShowValidationMessage(string message)
        {
            Console.Error.WriteLine("Validation: " + message);
        }

        public static void ShowWarningMessage(string message)
        {
            Console.Error.WriteLine("Warning: " + message);
        }

        /// <summary>
        /// The cipher's 256-bit key is the SHA-256 hash of the key string.
        /// </summary>
        private static byte[] CipherKey(string key)
        {
            using (var sha = SHA256.Create())
            {
                return sha.ComputeHash(Encoding.UTF8.GetBytes(key));
            }
        }
    }
}

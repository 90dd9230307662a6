using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using RemoteDesktopManager.AddOn;
using RemoteDesktopManager.AddOn.TeraTermProAddOn;
using Xunit;

// The tests share the host setting, standard error and the open forms.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TeraTermProAddOnTests
{
    /// <summary>
    /// Does the host's part as the host example does: loads the add-on with the installation path
    /// setting pointed at the ttermpro.exe stand-in, which the build copies beside the tests.
    /// </summary>
    internal static class Host
    {
        public const string InstallationPathSetting = "INSTALLATION_PATH_TERATERMPRO";

        public static readonly string StandInFolder = AppDomain.CurrentDomain.BaseDirectory;

        public static TeraTermProAddOn AddOn(string installationPath = null)
        {
            Environment.SetEnvironmentVariable(InstallationPathSetting, installationPath ?? StandInFolder);
            return new TeraTermProAddOn();
        }

        /// <summary>
        /// What the last started stand-in wrote: the emulator inherits the host's standard output,
        /// so that is pointed at a file while it runs.
        /// </summary>
        private static string[] output;

        public static string Arguments(TeraTermProConfiguration configuration)
        {
            string outputFile = Path.GetTempFileName();
            int standardOutput = dup(1);
            Process process;
            using (var stream = new FileStream(outputFile, FileMode.Open))
            {
                dup2(stream.SafeFileHandle.DangerousGetHandle().ToInt32(), 1);
                try
                {
                    process = AddOn().ConnectExternal(configuration.ToXml());
                    process.WaitForExit();
                }
                finally
                {
                    dup2(standardOutput, 1);
                    close(standardOutput);
                }
            }

            Assert.Equal(0, process.ExitCode);
            output = File.ReadAllLines(outputFile);
            File.Delete(outputFile);
            return process.StartInfo.Arguments;
        }

        /// <summary>
        /// The macro as the emulator read it; the add-on has deleted the file once it exited.
        /// </summary>
        public static string[] MacroLines(string arguments)
        {
            string macro = Regex.Match(arguments, "/M=\"([^\"]+)\"").Groups[1].Value;
            Assert.False(File.Exists(macro));
            return output.Skip(Array.IndexOf(output, "Macro " + macro + ":") + 1).ToArray();
        }

        [DllImport("libc")]
        private static extern int dup(int fd);

        [DllImport("libc")]
        private static extern int dup2(int fd, int fd2);

        [DllImport("libc")]
        private static extern int close(int fd);

        public static string Errors(Action action)
        {
            var errors = new StringWriter();
            TextWriter standardError = Console.Error;
            Console.SetError(errors);
            try
            {
                action();
            }
            finally
            {
                Console.SetError(standardError);
            }

            return errors.ToString();
        }

        /// <summary>
        /// The editor as the host's session dialog shows it, loaded in Edit mode.
        /// </summary>
        public static ISessionEditorUserControl2 Editor(string xml)
        {
            var editor = (ISessionEditorUserControl2)AddOn().CreateEditor();
            editor.LoadInControls(xml, SessionAddOnEditMode.Edit);
            var form = new Form();
            var control = (Control)editor;
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.Show();
            return editor;
        }

        public static T Find<T>(ISessionEditorUserControl2 editor, string name) where T : Control
        {
            return (T)((Control)editor).Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Brings the control's tab to the front, as a user does before clicking on it.
        /// </summary>
        public static T Show<T>(ISessionEditorUserControl2 editor, string name) where T : Control
        {
            T control = Find<T>(editor, name);
            Control page = control;
            while (!(page is TabPage))
            {
                page = page.Parent;
            }

            ((TabControl)page.Parent).SelectedTab = (TabPage)page;
            return control;
        }

        public static TeraTermProConfiguration Saved(ISessionEditorUserControl2 editor)
        {
            return TeraTermProConfiguration.FromXml(editor.SaveFromControls());
        }
    }
}

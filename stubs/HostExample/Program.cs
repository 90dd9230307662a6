// A short host example: it stands in for the host program, which is not rebuilt, and does the
// host's part so that the add-on can be started here. It loads the add-on, shows its editor in a
// session dialog (edit), opens a session in its own window (open) or in a frame (embed).
using System;
using System.IO;
using System.Windows.Forms;
using RemoteDesktopManager.AddOn;
using RemoteDesktopManager.AddOn.TeraTermProAddOn;

namespace HostExample
{
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: HostExample.exe edit FILE | open FILE [USER PASSWORD] | embed FILE");
                return 2;
            }

            var addOn = new TeraTermProAddOn();
            string file = args[1];
            switch (args[0])
            {
                case "edit":
                    return Edit(addOn, file);

                case "open":
                    return Open(addOn, file, args);

                case "embed":
                    return Embed(addOn, file);
            }

            Console.Error.WriteLine("unknown command: " + args[0]);
            return 2;
        }

        private static int Edit(TeraTermProAddOn addOn, string file)
        {
            var editor = (ISessionEditorUserControl2)addOn.CreateEditor();
            editor.LoadInControls(File.Exists(file) ? File.ReadAllText(file) : null, SessionAddOnEditMode.Edit);
            using (var dialog = new SessionDialog(addOn.Name, editor))
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    Console.WriteLine("Cancelled.");
                    return 1;
                }

                File.WriteAllText(file, editor.SaveFromControls());
                Console.WriteLine("Saved session \"" + dialog.SessionName + "\" to " + file);
                return 0;
            }
        }

        private static int Open(TeraTermProAddOn addOn, string file, string[] args)
        {
            string xml = File.ReadAllText(file);
            if (args.Length >= 4)
            {
                xml = addOn.SetUserName(xml, args[2]);
                xml = addOn.SetPassword(xml, args[3]);
            }

            Console.WriteLine("Host: " + addOn.GetHost(xml));
            Console.WriteLine("User name: " + addOn.GetUserName(xml));
            var process = addOn.ConnectExternal(xml);
            if (process == null)
            {
                Console.WriteLine("The session did not start.");
                return 1;
            }

            Console.WriteLine("Started process " + process.Id + ":");
            process.WaitForExit();
            return 0;
        }

        private static int Embed(TeraTermProAddOn addOn, string file)
        {
            if (!addOn.SupportEmbedded)
            {
                Console.WriteLine("This host version does not embed sessions.");
                return 1;
            }

            var frame = addOn.CreateEmbeddedFrame(File.ReadAllText(file), new Session());
            if (frame == null)
            {
                Console.WriteLine("The session did not start.");
                return 1;
            }

            using (var form = new Form())
            {
                form.Text = addOn.Name;
                var control = (Control)frame;
                control.Dock = DockStyle.Fill;
                form.Controls.Add(control);
                Application.Run(form);
            }

            return 0;
        }

        private class Session : ISession2
        {
        }
    }

    /// <summary>
    /// The host's session dialog: the session's name, the credential repository switch, the
    /// add-on's editor, OK and Cancel.
    /// </summary>
    public class SessionDialog : Form, ISessionEditorParentDialog
    {
        private readonly ISessionEditorUserControl2 editor;
        private readonly TextBox nameBox = new TextBox();

        public SessionDialog(string title, ISessionEditorUserControl2 editor)
        {
            this.editor = editor;
            this.editor.ParentDialog = this;
            this.Text = title;
            this.ClientSize = new System.Drawing.Size(493, 420);

            var repository = new CheckBox();
            repository.Text = "Credentials from the repository";
            repository.AutoSize = true;
            repository.CheckedChanged += (sender, e) => this.editor.NotifyCredentialRepositoryModeChanged(repository.Checked);
            this.nameBox.Width = 200;
            this.nameBox.Leave += (sender, e) => this.editor.NotifyNameChanged(this.nameBox.Text);
            var name = new Label();
            name.Text = "Name";
            name.AutoSize = true;
            var top = new FlowLayoutPanel();
            top.Dock = DockStyle.Top;
            top.AutoSize = true;
            top.Controls.AddRange(new Control[] { name, this.nameBox, repository });

            var ok = new Button();
            ok.Text = "OK";
            ok.Click += (sender, e) =>
            {
                if (this.editor.CanSaveFromControls())
                {
                    this.DialogResult = DialogResult.OK;
                }
            };
            var cancel = new Button();
            cancel.Text = "Cancel";
            cancel.DialogResult = DialogResult.Cancel;
            var bottom = new FlowLayoutPanel();
            bottom.Dock = DockStyle.Bottom;
            bottom.AutoSize = true;
            bottom.FlowDirection = FlowDirection.RightToLeft;
            bottom.Controls.AddRange(new Control[] { cancel, ok });

            var control = (Control)editor;
            control.Dock = DockStyle.Fill;
            this.Controls.Add(control);
            this.Controls.Add(top);
            this.Controls.Add(bottom);
            this.CancelButton = cancel;
        }

        public string SessionName
        {
            get { return this.nameBox.Text.Length > 0 ? this.nameBox.Text : this.editor.DefaultName; }
        }
    }
}

// Stands in for the host's SDK: the frame that the host shows an embedded session in. It holds the
// started process and names it; the host's embedding of the process's window is not rebuilt.
using System.Diagnostics;
using System.Windows.Forms;

namespace RemoteDesktopManager.AddOn
{
    public class EmbeddedProcessFrame : UserControl, IEmbeddedSessionUserControl
    {
        private readonly Process process;

        public EmbeddedProcessFrame(Process process)
        {
            this.process = process;
            var label = new Label();
            label.Dock = DockStyle.Fill;
            label.Text = "Embedded process " + this.process.Id + ": " + this.process.StartInfo.FileName + " " + this.process.StartInfo.Arguments;
            this.Controls.Add(label);
        }
    }
}

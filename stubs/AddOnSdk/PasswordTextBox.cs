// Stands in for the host's SDK: a password box that can show or hide what it holds.
using System.Windows.Forms;

namespace Daldevel.RemoteDesktopManager.AddOn.Controls
{
    public class PasswordTextBox : TextBox
    {
        private char maskChar;

        public bool IsRevealed { get; private set; }

        public string Password
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        public void Toggle()
        {
            this.IsRevealed = !this.IsRevealed;
            if (this.IsRevealed)
            {
                this.maskChar = this.PasswordChar;
                this.PasswordChar = '\0';
                this.UseSystemPasswordChar = false;
            }
            else
            {
                this.PasswordChar = this.maskChar;
                this.UseSystemPasswordChar = true;
            }
        }
    }
}

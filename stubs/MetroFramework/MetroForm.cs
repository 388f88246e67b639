// Stand-in for MetroFramework's MetroForm and MetroMessageBox: a plain Form and MessageBox.
using System.Windows.Forms;

namespace MetroFramework.Forms
{
    public class MetroForm : Form
    {
        // The forms dock their content below a header row, at 20,60.
        protected override Padding DefaultPadding => new Padding(20, 60, 20, 20);
    }
}

namespace MetroFramework
{
    public static class MetroMessageBox
    {
        public static DialogResult Show(IWin32Window owner, string message)
        {
            return MessageBox.Show(owner, message);
        }

        public static DialogResult Show(IWin32Window owner, string message, string title, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, message, title, buttons, icon);
        }
    }
}

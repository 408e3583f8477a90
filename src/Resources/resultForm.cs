/*
 * Shows a modal verdict: the user's name over a green "Access granted" or red "Access refused"
 * banner, returning once the dialog is closed.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MiraTra.Resources
{
    public partial class resultForm : Form
    {
        public resultForm()
        {
            InitializeComponent();
        }

        public static void Show(string userName, bool granted)
        {
            using (resultForm f = new resultForm())
            {
                f.labelUser.Text = userName;
                f.labelResult.Text = granted ? "Access granted" : "Access refused";
                f.labelResult.BackColor = granted ? Color.LimeGreen : Color.Red;
                f.ShowDialog();
            }
        }
    }
}

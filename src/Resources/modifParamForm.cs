/*
 * Edits one numeric parameter: shows its name and current value, and returns the typed text,
 * marked OK only when accepted and parseable as a double.
 */
using System.Windows.Forms;

namespace MiraTra.Resources
{
    public partial class modifParamForm : Form
    {
        public modifParamForm()
        {
            InitializeComponent();
        }

        public static InputBoxResult Show(string name, double value)
        {
            using (modifParamForm f = new modifParamForm())
            {
                f.labelName.Text = name;
                // Both this and TryParse use the current culture, so the shown value parses back
                // unchanged.
                f.textBoxValue.Text = value.ToString();
                InputBoxResult r = new InputBoxResult();
                // a value that is not a number changes nothing
                double number;
                r.OK = f.ShowDialog() == DialogResult.OK && double.TryParse(f.textBoxValue.Text, out number);
                r.Text = f.textBoxValue.Text;
                return r;
            }
        }
    }
}

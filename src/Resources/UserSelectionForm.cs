using System.Collections;
using System.Windows.Forms;

namespace MiraTra.Resources
{
    public partial class UserSelectionForm : Form
    {
        public UserSelectionForm()
        {
            InitializeComponent();
        }

        // fills the list, shows the dialog and reads the name
        protected InputBoxResult run(bool readOnly)
        {
            ArrayList names = new ArrayList(SoldevexDB.getDB().getUsers().Values);
            names.Sort();
            comboBoxUser.Items.AddRange(names.ToArray());
            // Verify: only a listed user; Enroll: a new name can be typed
            comboBoxUser.DropDownStyle = readOnly ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            InputBoxResult r = new InputBoxResult();
            r.OK = ShowDialog() == DialogResult.OK;
            r.Text = comboBoxUser.Text.Trim();
            return r;
        }

        public static InputBoxResult Show(bool readOnly)
        {
            using (UserSelectionForm f = new UserSelectionForm())
            {
                return f.run(readOnly);
            }
        }
    }
}

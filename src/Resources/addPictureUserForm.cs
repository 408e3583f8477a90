/*
 * Extends the user-selection dialog with a picture file box and a browse button. Show runs the
 * shared name prompt and keeps the chosen path. It accepts only when the dialog was confirmed and
 * the file exists, and then registers a non-empty name, returning its id with the path.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace MiraTra.Resources
{
    public partial class addPictureUserForm : UserSelectionForm
    {
        public addPictureUserForm()
        {
            InitializeComponent();
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Pictures|*.jpg;*.jpeg;*.png;*.bmp";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    textBoxFile.Text = dialog.FileName;
                }
            }
        }

        public static new InputBoxResult Show(bool readOnly)
        {
            using (addPictureUserForm f = new addPictureUserForm())
            {
                InputBoxResult r = f.run(readOnly);
                r.File = f.textBoxFile.Text;
                // without a picture file there is nobody to add
                r.OK = r.OK && File.Exists(r.File);
                // the user is registered here; the picture is stored against this id
                if (r.OK && r.Text != "")
                {
                    // addUser returns the id of an existing active user of that name, so adding a
                    // picture for a known name reuses that user.
                    r.UserId = SoldevexDB.getDB().addUser(r.Text);
                }
                return r;
            }
        }
    }
}

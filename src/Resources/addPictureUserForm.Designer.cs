using System.Drawing;
using System.Windows.Forms;

namespace MiraTra.Resources
{
    partial class addPictureUserForm
    {
        // the base form's controls, plus a picture file below them
        private void InitializeComponent()
        {
            this.textBoxFile = new TextBox();
            this.buttonBrowse = new Button();

            this.textBoxFile.Location = new Point(12, 70);
            this.textBoxFile.Size = new Size(250, 20);

            this.buttonBrowse.Location = new Point(275, 68);
            this.buttonBrowse.Text = "Browse...";
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);

            this.ClientSize = new Size(362, 102);
            this.Controls.Add(this.textBoxFile);
            this.Controls.Add(this.buttonBrowse);
            this.Text = "Add user from picture";
        }

        private TextBox textBoxFile;
        private Button buttonBrowse;
    }
}

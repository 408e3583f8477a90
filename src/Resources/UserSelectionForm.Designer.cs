using System.Drawing;
using System.Windows.Forms;

namespace MiraTra.Resources
{
    partial class UserSelectionForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelUser = new Label();
            this.comboBoxUser = new ComboBox();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();

            this.labelUser.Location = new Point(12, 9);
            this.labelUser.Text = "User name:";

            this.comboBoxUser.Location = new Point(12, 32);
            this.comboBoxUser.Size = new Size(250, 21);

            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new Point(275, 8);
            this.buttonOK.Text = "OK";

            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(275, 37);
            this.buttonCancel.Text = "Cancel";

            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(362, 70);
            this.Controls.Add(this.labelUser);
            this.Controls.Add(this.comboBoxUser);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Select user";
        }

        protected Label labelUser;
        protected ComboBox comboBoxUser;
        protected Button buttonOK;
        protected Button buttonCancel;
    }
}

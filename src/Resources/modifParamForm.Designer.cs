using System.Drawing;
using System.Windows.Forms;

namespace MiraTra.Resources
{
    partial class modifParamForm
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
            this.labelName = new Label();
            this.textBoxValue = new TextBox();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();

            this.labelName.Location = new Point(12, 9);

            this.textBoxValue.Location = new Point(12, 32);
            this.textBoxValue.Size = new Size(250, 20);

            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new Point(275, 8);
            this.buttonOK.Text = "OK";

            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(275, 37);
            this.buttonCancel.Text = "Cancel";

            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(362, 70);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.textBoxValue);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Parameter";
        }

        private Label labelName;
        private TextBox textBoxValue;
        private Button buttonOK;
        private Button buttonCancel;
    }
}

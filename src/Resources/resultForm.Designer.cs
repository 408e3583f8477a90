using System.Drawing;
using System.Windows.Forms;

namespace MiraTra.Resources
{
    partial class resultForm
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
            this.labelResult = new Label();
            this.buttonOK = new Button();

            this.labelUser.AutoSize = true;
            this.labelUser.Location = new Point(12, 12);

            this.labelResult.Location = new Point(12, 35);
            this.labelResult.Size = new Size(260, 40);
            this.labelResult.TextAlign = ContentAlignment.MiddleCenter;

            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new Point(104, 85);
            this.buttonOK.Text = "OK";

            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonOK;
            this.ClientSize = new Size(284, 120);
            this.Controls.Add(this.labelUser);
            this.Controls.Add(this.labelResult);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Result";
        }

        private Label labelUser;
        private Label labelResult;
        private Button buttonOK;
    }
}

using System.Drawing;
using System.Windows.Forms;

namespace MiraTra.Resources
{
    partial class AboutBox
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
            this.pictureBoxLogo = new PictureBox();
            this.labelProduct = new Label();
            this.labelCompany = new Label();
            this.buttonOK = new Button();

            this.pictureBoxLogo.Image = global::MiraTra.Properties.Resources.LogoSoldevex_MonetiqueBiometrie;
            this.pictureBoxLogo.Location = new Point(12, 12);
            this.pictureBoxLogo.Size = new Size(120, 120);
            this.pictureBoxLogo.SizeMode = PictureBoxSizeMode.Zoom;

            this.labelProduct.AutoSize = true;
            this.labelProduct.Location = new Point(144, 12);

            this.labelCompany.AutoSize = true;
            this.labelCompany.Location = new Point(144, 52);

            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new Point(247, 109);
            this.buttonOK.Text = "OK";

            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonOK;
            this.ClientSize = new Size(334, 144);
            this.Controls.Add(this.pictureBoxLogo);
            this.Controls.Add(this.labelProduct);
            this.Controls.Add(this.labelCompany);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "About MiraTra";
        }

        private PictureBox pictureBoxLogo;
        private Label labelProduct;
        private Label labelCompany;
        private Button buttonOK;
    }
}

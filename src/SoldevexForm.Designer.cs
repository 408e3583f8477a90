namespace MiraTra
{
    partial class SoldevexForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cameraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.camera0ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.camera1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.camera2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.activateCameraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.executionModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.enrollModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.verifyModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.identifyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addUserFromPictureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteUserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showFaceReferenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parametersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ratioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.thresholdToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusUser = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusWMode = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusThreshold = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusRatio = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBoxLView = new System.Windows.Forms.GroupBox();
            this.pictureBoxLView = new System.Windows.Forms.PictureBox();
            this.groupBoxFace = new System.Windows.Forms.GroupBox();
            this.pictureBoxEFace = new System.Windows.Forms.PictureBox();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.buttonActivate = new System.Windows.Forms.Button();
            this.buttonCapture = new System.Windows.Forms.Button();
            this.groupBoxResult = new System.Windows.Forms.GroupBox();
            this.pictureBoxResult = new System.Windows.Forms.PictureBox();
            this.richTextBoxResult = new System.Windows.Forms.RichTextBox();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.groupBoxLView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLView)).BeginInit();
            this.groupBoxFace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEFace)).BeginInit();
            this.groupBoxResult.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.executionModeToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.parametersToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(860, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.quitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // quitToolStripMenuItem
            // 
            this.quitToolStripMenuItem.Name = "quitToolStripMenuItem";
            this.quitToolStripMenuItem.Size = new System.Drawing.Size(97, 22);
            this.quitToolStripMenuItem.Text = "Quit";
            this.quitToolStripMenuItem.Click += new System.EventHandler(this.quitToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cameraToolStripMenuItem,
            this.activateCameraToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "View";
            // 
            // cameraToolStripMenuItem
            // 
            this.cameraToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.camera0ToolStripMenuItem,
            this.camera1ToolStripMenuItem,
            this.camera2ToolStripMenuItem});
            this.cameraToolStripMenuItem.Name = "cameraToolStripMenuItem";
            this.cameraToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.cameraToolStripMenuItem.Text = "Camera";
            // 
            // camera0ToolStripMenuItem
            // 
            this.camera0ToolStripMenuItem.Name = "camera0ToolStripMenuItem";
            this.camera0ToolStripMenuItem.Size = new System.Drawing.Size(80, 22);
            this.camera0ToolStripMenuItem.Text = "0";
            this.camera0ToolStripMenuItem.Click += new System.EventHandler(this.camera0ToolStripMenuItem_Click);
            // 
            // camera1ToolStripMenuItem
            // 
            this.camera1ToolStripMenuItem.Name = "camera1ToolStripMenuItem";
            this.camera1ToolStripMenuItem.Size = new System.Drawing.Size(80, 22);
            this.camera1ToolStripMenuItem.Text = "1";
            this.camera1ToolStripMenuItem.Click += new System.EventHandler(this.camera1ToolStripMenuItem_Click);
            // 
            // camera2ToolStripMenuItem
            // 
            this.camera2ToolStripMenuItem.Name = "camera2ToolStripMenuItem";
            this.camera2ToolStripMenuItem.Size = new System.Drawing.Size(80, 22);
            this.camera2ToolStripMenuItem.Text = "2";
            this.camera2ToolStripMenuItem.Click += new System.EventHandler(this.camera2ToolStripMenuItem_Click);
            // 
            // activateCameraToolStripMenuItem
            // 
            this.activateCameraToolStripMenuItem.Name = "activateCameraToolStripMenuItem";
            this.activateCameraToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.activateCameraToolStripMenuItem.Text = "Activate camera";
            this.activateCameraToolStripMenuItem.Click += new System.EventHandler(this.activateCameraToolStripMenuItem_Click);
            // 
            // executionModeToolStripMenuItem
            // 
            this.executionModeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.testModeToolStripMenuItem,
            this.enrollModeToolStripMenuItem,
            this.verifyModeToolStripMenuItem,
            this.identifyToolStripMenuItem});
            this.executionModeToolStripMenuItem.Name = "executionModeToolStripMenuItem";
            this.executionModeToolStripMenuItem.Size = new System.Drawing.Size(104, 20);
            this.executionModeToolStripMenuItem.Text = "Execution mode";
            // 
            // testModeToolStripMenuItem
            // 
            this.testModeToolStripMenuItem.Name = "testModeToolStripMenuItem";
            this.testModeToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.testModeToolStripMenuItem.Text = "Test";
            this.testModeToolStripMenuItem.Click += new System.EventHandler(this.testModeToolStripMenuItem_Click);
            // 
            // enrollModeToolStripMenuItem
            // 
            this.enrollModeToolStripMenuItem.Name = "enrollModeToolStripMenuItem";
            this.enrollModeToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.enrollModeToolStripMenuItem.Text = "Enroll";
            this.enrollModeToolStripMenuItem.Click += new System.EventHandler(this.enrollModeToolStripMenuItem_Click);
            // 
            // verifyModeToolStripMenuItem
            // 
            this.verifyModeToolStripMenuItem.Name = "verifyModeToolStripMenuItem";
            this.verifyModeToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.verifyModeToolStripMenuItem.Text = "Verify";
            this.verifyModeToolStripMenuItem.Click += new System.EventHandler(this.verifyModeToolStripMenuItem_Click);
            // 
            // identifyToolStripMenuItem
            // 
            this.identifyToolStripMenuItem.Name = "identifyToolStripMenuItem";
            this.identifyToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.identifyToolStripMenuItem.Text = "Identify";
            this.identifyToolStripMenuItem.Click += new System.EventHandler(this.identifyToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.usersToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // usersToolStripMenuItem
            // 
            this.usersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addUserFromPictureToolStripMenuItem,
            this.deleteUserToolStripMenuItem,
            this.showFaceReferenceToolStripMenuItem});
            this.usersToolStripMenuItem.Name = "usersToolStripMenuItem";
            this.usersToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.usersToolStripMenuItem.Text = "Users";
            // 
            // addUserFromPictureToolStripMenuItem
            // 
            this.addUserFromPictureToolStripMenuItem.Name = "addUserFromPictureToolStripMenuItem";
            this.addUserFromPictureToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.addUserFromPictureToolStripMenuItem.Text = "Add user from picture";
            this.addUserFromPictureToolStripMenuItem.Click += new System.EventHandler(this.addUserFromPictureToolStripMenuItem_Click);
            // 
            // deleteUserToolStripMenuItem
            // 
            this.deleteUserToolStripMenuItem.Name = "deleteUserToolStripMenuItem";
            this.deleteUserToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.deleteUserToolStripMenuItem.Text = "Delete user";
            this.deleteUserToolStripMenuItem.Click += new System.EventHandler(this.deleteUserToolStripMenuItem_Click);
            // 
            // showFaceReferenceToolStripMenuItem
            // 
            this.showFaceReferenceToolStripMenuItem.Name = "showFaceReferenceToolStripMenuItem";
            this.showFaceReferenceToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.showFaceReferenceToolStripMenuItem.Text = "Show face reference";
            this.showFaceReferenceToolStripMenuItem.Click += new System.EventHandler(this.showFaceReferenceToolStripMenuItem_Click);
            // 
            // parametersToolStripMenuItem
            // 
            this.parametersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ratioToolStripMenuItem,
            this.thresholdToolStripMenuItem});
            this.parametersToolStripMenuItem.Name = "parametersToolStripMenuItem";
            this.parametersToolStripMenuItem.Size = new System.Drawing.Size(78, 20);
            this.parametersToolStripMenuItem.Text = "Parameters";
            // 
            // ratioToolStripMenuItem
            // 
            this.ratioToolStripMenuItem.Name = "ratioToolStripMenuItem";
            this.ratioToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.ratioToolStripMenuItem.Text = "Ratio";
            this.ratioToolStripMenuItem.Click += new System.EventHandler(this.ratioToolStripMenuItem_Click);
            // 
            // thresholdToolStripMenuItem
            // 
            this.thresholdToolStripMenuItem.Name = "thresholdToolStripMenuItem";
            this.thresholdToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.thresholdToolStripMenuItem.Text = "Threshold";
            this.thresholdToolStripMenuItem.Click += new System.EventHandler(this.thresholdToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusUser,
            this.toolStripStatusWMode,
            this.toolStripStatusThreshold,
            this.toolStripStatusRatio});
            this.statusStrip.Location = new System.Drawing.Point(0, 694);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(860, 22);
            this.statusStrip.TabIndex = 1;
            this.statusStrip.Text = "statusStrip1";
            // 
            // toolStripStatusUser
            // 
            this.toolStripStatusUser.Name = "toolStripStatusUser";
            this.toolStripStatusUser.Size = new System.Drawing.Size(39, 17);
            this.toolStripStatusUser.Text = "User:  ";
            // 
            // toolStripStatusWMode
            // 
            this.toolStripStatusWMode.Name = "toolStripStatusWMode";
            this.toolStripStatusWMode.Size = new System.Drawing.Size(101, 17);
            this.toolStripStatusWMode.Text = "| Working mode:  ";
            // 
            // toolStripStatusThreshold
            // 
            this.toolStripStatusThreshold.Name = "toolStripStatusThreshold";
            this.toolStripStatusThreshold.Size = new System.Drawing.Size(75, 17);
            this.toolStripStatusThreshold.Text = "| Threshold:  ";
            // 
            // toolStripStatusRatio
            // 
            this.toolStripStatusRatio.Name = "toolStripStatusRatio";
            this.toolStripStatusRatio.Size = new System.Drawing.Size(43, 17);
            this.toolStripStatusRatio.Text = "| Ratio:";
            // 
            // groupBoxLView
            // 
            this.groupBoxLView.Controls.Add(this.pictureBoxLView);
            this.groupBoxLView.Location = new System.Drawing.Point(12, 27);
            this.groupBoxLView.Name = "groupBoxLView";
            this.groupBoxLView.Size = new System.Drawing.Size(492, 385);
            this.groupBoxLView.TabIndex = 3;
            this.groupBoxLView.TabStop = false;
            this.groupBoxLView.Text = "Live view";
            // 
            // pictureBoxLView
            // 
            this.pictureBoxLView.Location = new System.Drawing.Point(6, 19);
            this.pictureBoxLView.Name = "pictureBoxLView";
            this.pictureBoxLView.Size = new System.Drawing.Size(480, 360);
            this.pictureBoxLView.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLView.TabIndex = 0;
            this.pictureBoxLView.TabStop = false;
            // 
            // groupBoxFace
            // 
            this.groupBoxFace.Controls.Add(this.pictureBoxEFace);
            this.groupBoxFace.Location = new System.Drawing.Point(510, 27);
            this.groupBoxFace.Name = "groupBoxFace";
            this.groupBoxFace.Size = new System.Drawing.Size(172, 185);
            this.groupBoxFace.TabIndex = 4;
            this.groupBoxFace.TabStop = false;
            this.groupBoxFace.Text = "Extracted face";
            // 
            // pictureBoxEFace
            // 
            this.pictureBoxEFace.Location = new System.Drawing.Point(6, 19);
            this.pictureBoxEFace.Name = "pictureBoxEFace";
            this.pictureBoxEFace.Size = new System.Drawing.Size(160, 160);
            this.pictureBoxEFace.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxEFace.TabIndex = 0;
            this.pictureBoxEFace.TabStop = false;
            // 
            // timer
            // 
            this.timer.Interval = 40;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // buttonActivate
            // 
            this.buttonActivate.Location = new System.Drawing.Point(688, 46);
            this.buttonActivate.Name = "buttonActivate";
            this.buttonActivate.Size = new System.Drawing.Size(160, 43);
            this.buttonActivate.TabIndex = 5;
            this.buttonActivate.Text = "Activate camera";
            this.buttonActivate.UseVisualStyleBackColor = true;
            this.buttonActivate.Click += new System.EventHandler(this.buttonActivate_Click);
            // 
            // buttonCapture
            // 
            this.buttonCapture.Enabled = false;
            this.buttonCapture.Location = new System.Drawing.Point(688, 95);
            this.buttonCapture.Name = "buttonCapture";
            this.buttonCapture.Size = new System.Drawing.Size(160, 111);
            this.buttonCapture.TabIndex = 6;
            this.buttonCapture.Text = "Capture";
            this.buttonCapture.UseVisualStyleBackColor = true;
            this.buttonCapture.Click += new System.EventHandler(this.buttonCapture_Click);
            // 
            // groupBoxResult
            // 
            this.groupBoxResult.Controls.Add(this.pictureBoxResult);
            this.groupBoxResult.Location = new System.Drawing.Point(12, 418);
            this.groupBoxResult.Name = "groupBoxResult";
            this.groupBoxResult.Size = new System.Drawing.Size(492, 265);
            this.groupBoxResult.TabIndex = 7;
            this.groupBoxResult.TabStop = false;
            this.groupBoxResult.Text = "Result";
            // 
            // pictureBoxResult
            // 
            this.pictureBoxResult.Location = new System.Drawing.Point(6, 19);
            this.pictureBoxResult.Name = "pictureBoxResult";
            this.pictureBoxResult.Size = new System.Drawing.Size(480, 240);
            this.pictureBoxResult.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxResult.TabIndex = 0;
            this.pictureBoxResult.TabStop = false;
            // 
            // richTextBoxResult
            // 
            this.richTextBoxResult.Location = new System.Drawing.Point(510, 218);
            this.richTextBoxResult.Name = "richTextBoxResult";
            this.richTextBoxResult.ReadOnly = true;
            this.richTextBoxResult.Size = new System.Drawing.Size(338, 355);
            this.richTextBoxResult.TabIndex = 8;
            this.richTextBoxResult.Text = "";
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Image = global::MiraTra.Properties.Resources.LogoSoldevex_MonetiqueBiometrie;
            this.pictureBoxLogo.Location = new System.Drawing.Point(510, 579);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(338, 104);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLogo.TabIndex = 2;
            this.pictureBoxLogo.TabStop = false;
            // 
            // notifyIcon
            // 
            this.notifyIcon.Text = "notifyIcon1";
            this.notifyIcon.Visible = true;
            // 
            // SoldevexForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 716);
            this.Controls.Add(this.richTextBoxResult);
            this.Controls.Add(this.groupBoxResult);
            this.Controls.Add(this.buttonCapture);
            this.Controls.Add(this.buttonActivate);
            this.Controls.Add(this.groupBoxFace);
            this.Controls.Add(this.groupBoxLView);
            this.Controls.Add(this.pictureBoxLogo);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SoldevexForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "MiraTra";
            this.Load += new System.EventHandler(this.SoldevexForm_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.groupBoxLView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLView)).EndInit();
            this.groupBoxFace.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEFace)).EndInit();
            this.groupBoxResult.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem executionModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem parametersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusWMode;
        private System.Windows.Forms.ToolStripMenuItem quitToolStripMenuItem;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private System.Windows.Forms.GroupBox groupBoxLView;
        private System.Windows.Forms.PictureBox pictureBoxLView;
        private System.Windows.Forms.ToolStripMenuItem cameraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem activateCameraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem enrollModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem verifyModeToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBoxFace;
        private System.Windows.Forms.PictureBox pictureBoxEFace;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Button buttonActivate;
        private System.Windows.Forms.Button buttonCapture;
        private System.Windows.Forms.GroupBox groupBoxResult;
        private System.Windows.Forms.PictureBox pictureBoxResult;
        private System.Windows.Forms.RichTextBox richTextBoxResult;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusUser;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusThreshold;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusRatio;
        private System.Windows.Forms.ToolStripMenuItem camera0ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem camera1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem camera2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem usersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteUserToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showFaceReferenceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ratioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem thresholdToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem identifyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addUserFromPictureToolStripMenuItem;
        private System.Windows.Forms.NotifyIcon notifyIcon;
    }
}

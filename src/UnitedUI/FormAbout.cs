/*
 * Fixed-size About dialog. The constructor fills the version label after InitializeComponent. OK
 * is both the AcceptButton and a DialogResult.OK button, so Enter or a click closes the dialog
 * when it is shown modally.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UnitedUI
{
    /// <summary>
    /// Help > About: the program's name and the version it is given.
    /// </summary>
    public class FormAbout : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblName;
        private Label lblVersion;
        private Button btnOK;

        public FormAbout(string version)
        {
            InitializeComponent();
            // The version is used as given, so null yields just "Version ".
            lblVersion.Text = "Version " + version;
        }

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
            this.lblName = new Label();
            this.lblVersion = new Label();
            this.btnOK = new Button();
            this.SuspendLayout();

            // lblName
            this.lblName.Font = new Font("맑은 고딕", 12F, FontStyle.Bold);
            this.lblName.Location = new Point(12, 12);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(216, 28);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "UnitedUI";
            this.lblName.TextAlign = ContentAlignment.MiddleCenter;

            // lblVersion
            this.lblVersion.Location = new Point(12, 44);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new Size(216, 20);
            this.lblVersion.TabIndex = 1;
            this.lblVersion.TextAlign = ContentAlignment.MiddleCenter;

            // btnOK
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(82, 74);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(76, 30);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;

            // FormAbout
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(240, 116);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblName);
            this.Font = new Font("맑은 고딕", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAbout";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "About";
            this.ResumeLayout(false);
        }
    }
}

/*
 * Start-up window that lists four account roles. It registers itself in Define.FrmLogin, and Login
 * copies the chosen role into the shared Define.LoginId before opening a new FormMain.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UnitedUI
{
    /// <summary>
    /// Picks the account role. Login hides this window and opens FormMain, whose Logout shows it
    /// again.
    /// </summary>
    public class FormLogin : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private ComboBox cbbLoginId;
        private Button btnLogin;

        public FormLogin()
        {
            InitializeComponent();
            Define.FrmLogin = this;

            cbbLoginId.Items.AddRange(new object[] {
                Define.LoginIds.Engineer,
                Define.LoginIds.Test,
                Define.LoginIds.Work,
                Define.LoginIds.Admin});
            // Preselecting the first role keeps SelectedItem from being null at Login, and
            // DropDownList style allows no other text.
            cbbLoginId.SelectedIndex = 0;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            Define.LoginId = (Define.LoginIds)cbbLoginId.SelectedItem;

            // The window is hidden rather than closed because it runs the message loop, so closing
            // it would end Application.Run.
            Hide();
            new FormMain().Show();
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
            this.label1 = new Label();
            this.cbbLoginId = new ComboBox();
            this.btnLogin = new Button();
            this.SuspendLayout();

            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(55, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Account";

            // cbbLoginId
            this.cbbLoginId.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbbLoginId.Location = new Point(80, 16);
            this.cbbLoginId.Name = "cbbLoginId";
            this.cbbLoginId.Size = new Size(140, 23);
            this.cbbLoginId.TabIndex = 1;

            // btnLogin
            this.btnLogin.Location = new Point(80, 52);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new Size(140, 30);
            this.btnLogin.TabIndex = 2;
            this.btnLogin.Text = "Login";
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);

            // FormLogin
            this.AcceptButton = this.btnLogin;
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(240, 96);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.cbbLoginId);
            this.Controls.Add(this.label1);
            this.Font = new Font("맑은 고딕", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLogin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

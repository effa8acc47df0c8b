/*
 * Shows a small fixed dialog with a marquee bar while an operation runs, placed so its centre
 * falls on the given screen point. The constructor sets the caption from the name and positions
 * the window. SetFail later swaps the bar for a dark red failure message and a Close button in the
 * same area.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PelneMex
{
    /// <summary>
    /// Small window centred on a point that shows that an operation runs. SetFail turns it into a
    /// failure notice with a button that closes it.
    /// </summary>
    public class FormProgress : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblName;
        private ProgressBar pbRun;
        private Button btnClose;

        private string m_name;

        public FormProgress(int x, int y, string name)
        {
            InitializeComponent();

            m_name = name;
            lblName.Text = name + " ...";
            // This runs after InitializeComponent, so Width and Height already hold the laid-out
            // size, and the Manual start position keeps the point. For example, a window 300 wide
            // with x = 500 gets its left edge at 350.
            Location = new Point(x - Width / 2, y - Height / 2);
        }

        public void SetFail()
        {
            lblName.Text = m_name + " failed.";
            lblName.ForeColor = Color.DarkRed;
            pbRun.Visible = false;
            // The button sits where the bar was, so it is shown only once the bar is hidden.
            btnClose.Visible = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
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
            this.pbRun = new ProgressBar();
            this.btnClose = new Button();
            this.SuspendLayout();

            // lblName
            this.lblName.Location = new Point(12, 12);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(236, 24);
            this.lblName.TabIndex = 0;
            this.lblName.TextAlign = ContentAlignment.MiddleCenter;

            // pbRun
            this.pbRun.Location = new Point(12, 44);
            this.pbRun.MarqueeAnimationSpeed = 30;
            this.pbRun.Name = "pbRun";
            this.pbRun.Size = new Size(236, 20);
            this.pbRun.Style = ProgressBarStyle.Marquee;
            this.pbRun.TabIndex = 1;

            // btnClose
            this.btnClose.Location = new Point(90, 40);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(80, 28);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Visible = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);

            // FormProgress
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(260, 80);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pbRun);
            this.Controls.Add(this.lblName);
            this.Font = new Font("맑은 고딕", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormProgress";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Progress";
            this.ResumeLayout(false);
        }
    }
}

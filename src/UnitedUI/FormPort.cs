/*
 * Modal dialog whose OK and Cancel buttons set DialogResult, so the caller reads GetPortName after
 * ShowDialog returns OK. The port list is filled on Load rather than in the constructor.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace UnitedUI
{
    /// <summary>
    /// Modal port choice for File > Connect. The list holds the machine's serial ports; a name can
    /// also be typed.
    /// </summary>
    public class FormPort : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private ComboBox cbbPort;
        private Button btnOK;
        private Button btnCancel;

        public FormPort()
        {
            InitializeComponent();
        }

        private void FormPort_Load(object sender, EventArgs e)
        {
            // GetPortNames can return no ports, and then nothing is preselected and the box stays
            // empty unless a name is typed.
            cbbPort.Items.AddRange(SerialPort.GetPortNames());
            if (cbbPort.Items.Count > 0)
                cbbPort.SelectedIndex = 0;
        }

        public string GetPortName()
        {
            // This returns Text rather than SelectedItem so that a typed name counts. The result
            // may be empty, and it is not checked here.
            return cbbPort.Text;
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
            this.cbbPort = new ComboBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();

            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(30, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Port";

            // cbbPort
            this.cbbPort.Location = new Point(60, 16);
            this.cbbPort.Name = "cbbPort";
            this.cbbPort.Size = new Size(160, 23);
            this.cbbPort.TabIndex = 1;

            // btnOK
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(60, 52);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(76, 30);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;

            // btnCancel
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(144, 52);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(76, 30);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;

            // FormPort
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(240, 96);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cbbPort);
            this.Controls.Add(this.label1);
            this.Font = new Font("맑은 고딕", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPort";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Connect";
            this.Load += new EventHandler(this.FormPort_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

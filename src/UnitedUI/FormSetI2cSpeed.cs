/*
 * Dialog that reads and sets the jig's I2C bus speed in kHz. On load it sends a speed read packet.
 * DisplaySpeed is registered in Define.GV.delDisplaySpeed and shows the reported value, also
 * seeding the up-down control with it. Set sends the up-down value as four uppercase hex digits.
 * Closing the dialog clears Define.FrmSetI2cSpeed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PelneMex;

namespace UnitedUI
{
    public class FormSetI2cSpeed : Form
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private Label label1;
        /// <summary>
        /// MaxLength only limits typing, and the box is read-only, so three-digit speeds set from
        /// code still display in full.
        /// </summary>
        private TextBox txtOldSpeed;
        private Label label2;
        private Button Btn_Change;
        private Button Btn_Cancel;
        private Label label4;
        private Label label3;
        private NumericUpDown nudNewI2cSpeed;

        public FormSetI2cSpeed()
        {
            this.InitializeComponent();
            Define.GV.delDisplaySpeed = this.DisplaySpeed;
        }

        private void FormSetI2cSpeed_Load( object sender , EventArgs e )
        {
            try
            {
                string packetString = PacketBase.GetSendPacketString( PacketBase.Kinds.HwReadJigI2cSpeed );
                if( !Define.FrmMain.SendData( packetString ) )
                {
                    SystemLog.ERROUT( "[Packet Send Fail] [Read I2C Speed]" );
                }
            }
            catch( Exception ex )
            {
                MessageBox.Show( ex.Message );
                return;
            }
        }

        private void Btn_Change_Click( object sender , EventArgs e )
        {
            ushort newValue = 0;
            try
            {
                // The up-down control is limited to 100–400 in steps of 50, so the value fits in a
                // ushort. For example, 400 is sent as "0190" and 100 as "0064".
                newValue = Convert.ToUInt16( this.nudNewI2cSpeed.Value );
            }
            catch( Exception )
            {
                newValue = 0;
            }

            try
            {
                string packetString = PacketBase.GetSendPacketString(
                    PacketBase.Kinds.HwSetJigI2cSpeed , newValue.ToString( "X4" ) );

                // No local state is updated after sending, and a failed send is only logged.
                if( !Define.FrmMain.SendData( packetString ) )
                {
                    SystemLog.ERROUT( "[Packet Send Fail] [Set I2C Speed]" );
                }
            }
            catch( Exception ex )
            {
                MessageBox.Show( ex.Message );
                return;
            }
        }

        private void DisplaySpeed( ushort speed )
        {
            // The box shows the raw reported value, even when it is outside the up-down range.
            this.txtOldSpeed.Text = speed.ToString();
            try
            {
                // The NumericUpDown Value setter throws for values outside 100–400. A report of 0
                // or 1000 therefore leaves the control at its Minimum of 100.
                this.nudNewI2cSpeed.Value = Convert.ToDecimal( speed );
            }
            catch( Exception )
            {
                this.nudNewI2cSpeed.Value = this.nudNewI2cSpeed.Minimum;
            }
        }

        private void Btn_Cancel_Click( object sender , EventArgs e )
        {
            this.Close();
        }

        private void FormSetI2cSpeed_FormClosing( object sender , FormClosingEventArgs e )
        {
            Define.FrmSetI2cSpeed = null;
        }

        private void nudNewI2cSpeed_Enter( object sender , EventArgs e )
        {
            // Focus entry and mouse clicks both go through the same helper.
            Function.NudSelectAll( sender );
        }

        private void nudNewI2cSpeed_MouseDown( object sender , MouseEventArgs e )
        {
            Function.NudSelectAll( sender );
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.nudNewI2cSpeed = new NumericUpDown();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label1 = new Label();
            this.txtOldSpeed = new TextBox();
            this.label2 = new Label();
            this.Btn_Change = new Button();
            this.Btn_Cancel = new Button();
            this.groupBox1.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)this.nudNewI2cSpeed ).BeginInit();
            this.SuspendLayout();

            // groupBox1
            this.groupBox1.Controls.Add( this.nudNewI2cSpeed );
            this.groupBox1.Controls.Add( this.label4 );
            this.groupBox1.Controls.Add( this.label3 );
            this.groupBox1.Controls.Add( this.label1 );
            this.groupBox1.Controls.Add( this.txtOldSpeed );
            this.groupBox1.Controls.Add( this.label2 );
            this.groupBox1.Location = new Point( 11 , 5 );
            this.groupBox1.Margin = new Padding( 4 , 5 , 4 , 5 );
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding( 4 , 5 , 4 , 5 );
            this.groupBox1.Size = new Size( 213 , 100 );
            this.groupBox1.TabIndex = 33;
            this.groupBox1.TabStop = false;

            // nudNewI2cSpeed
            this.nudNewI2cSpeed.Increment = 50M;
            this.nudNewI2cSpeed.Location = new Point( 94 , 60 );
            this.nudNewI2cSpeed.Margin = new Padding( 4 , 4 , 4 , 4 );
            this.nudNewI2cSpeed.Maximum = 400M;
            this.nudNewI2cSpeed.Minimum = 100M;
            this.nudNewI2cSpeed.Name = "nudNewI2cSpeed";
            this.nudNewI2cSpeed.Size = new Size( 66 , 27 );
            this.nudNewI2cSpeed.TabIndex = 1;
            this.nudNewI2cSpeed.TextAlign = HorizontalAlignment.Right;
            this.nudNewI2cSpeed.Value = 100M;
            this.nudNewI2cSpeed.MouseDown += new MouseEventHandler( this.nudNewI2cSpeed_MouseDown );
            this.nudNewI2cSpeed.Enter += new EventHandler( this.nudNewI2cSpeed_Enter );

            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new Point( 168 , 62 );
            this.label4.Margin = new Padding( 4 , 0 , 4 , 0 );
            this.label4.Name = "label4";
            this.label4.Size = new Size( 35 , 20 );
            this.label4.TabIndex = 36;
            this.label4.Text = "kHz";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;

            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new Point( 168 , 25 );
            this.label3.Margin = new Padding( 4 , 0 , 4 , 0 );
            this.label3.Name = "label3";
            this.label3.Size = new Size( 35 , 20 );
            this.label3.TabIndex = 29;
            this.label3.Text = "kHz";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;

            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new Point( 8 , 62 );
            this.label1.Margin = new Padding( 4 , 0 , 4 , 0 );
            this.label1.Name = "label1";
            this.label1.Size = new Size( 81 , 20 );
            this.label1.TabIndex = 26;
            this.label1.Text = "Change to";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;

            // txtOldSpeed
            this.txtOldSpeed.Location = new Point( 94 , 22 );
            this.txtOldSpeed.Margin = new Padding( 4 , 7 , 4 , 7 );
            this.txtOldSpeed.MaxLength = 2;
            this.txtOldSpeed.Name = "txtOldSpeed";
            this.txtOldSpeed.ReadOnly = true;
            this.txtOldSpeed.Size = new Size( 66 , 27 );
            this.txtOldSpeed.TabIndex = 100;
            this.txtOldSpeed.TextAlign = HorizontalAlignment.Center;

            // label2
            this.label2.AutoSize = true;
            this.label2.ForeColor = Color.MediumBlue;
            this.label2.Location = new Point( 8 , 25 );
            this.label2.Margin = new Padding( 4 , 0 , 4 , 0 );
            this.label2.Name = "label2";
            this.label2.Size = new Size( 65 , 20 );
            this.label2.TabIndex = 24;
            this.label2.Text = "Current ";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;

            // Btn_Change
            this.Btn_Change.Location = new Point( 11 , 115 );
            this.Btn_Change.Margin = new Padding( 4 , 5 , 4 , 5 );
            this.Btn_Change.Name = "Btn_Change";
            this.Btn_Change.Size = new Size( 103 , 35 );
            this.Btn_Change.TabIndex = 35;
            this.Btn_Change.Text = "Set";
            this.Btn_Change.UseVisualStyleBackColor = true;
            this.Btn_Change.Click += new EventHandler( this.Btn_Change_Click );

            // Btn_Cancel
            this.Btn_Cancel.Location = new Point( 121 , 115 );
            this.Btn_Cancel.Margin = new Padding( 4 , 5 , 4 , 5 );
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new Size( 103 , 35 );
            this.Btn_Cancel.TabIndex = 34;
            this.Btn_Cancel.Text = "Close";
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            this.Btn_Cancel.Click += new EventHandler( this.Btn_Cancel_Click );

            // FormSetI2cSpeed
            this.AutoScaleDimensions = new SizeF( 9F , 20F );
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size( 238 , 167 );
            this.Controls.Add( this.Btn_Change );
            this.Controls.Add( this.Btn_Cancel );
            this.Controls.Add( this.groupBox1 );
            this.Font = new Font( "맑은 고딕" , 11.25F );
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Margin = new Padding( 4 , 5 , 4 , 5 );
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetI2cSpeed";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "I2C Speed";
            this.Load += new EventHandler( this.FormSetI2cSpeed_Load );
            this.FormClosing += new FormClosingEventHandler( this.FormSetI2cSpeed_FormClosing );
            this.groupBox1.ResumeLayout( false );
            this.groupBox1.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)this.nudNewI2cSpeed ).EndInit();
            this.ResumeLayout( false );
        }
    }
}

/*
 * Asks the jig for its current interval on Load and sends a new one on Set, each through
 * Define.FrmMain.SendData with a packet built by PacketBase. The reply comes back later through
 * DisplayMonInterval, which fills the read-only current box and moves the spinner to that value.
 * When a send returns false, only the system log records it. An exception goes to a message box,
 * and the dialog stays open in both cases. Closing clears Define.FrmSetMonInterval.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PelneMex;

namespace UnitedUI
{
    /// <summary>
    /// Dialog that reads the jig's monitoring interval and sends a new interval in ms, limited by
    /// the spinner to 10–10000 in steps of 10.
    /// </summary>
    public class FormSetMonInterval : Form
    {
        public delegate void DelDisplayMonInterval( ushort interval );
        /// <summary>
        /// Invoked on this form's UI thread by the packet parser with the jig's reply.
        /// </summary>
        public DelDisplayMonInterval DisplayMonInterval;

        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private Label label1;
        private TextBox txtOldInterval;
        private Label label2;
        private Button Btn_Change;
        private Button Btn_Cancel;
        private Label label4;
        private Label label3;
        private NumericUpDown nudNewInterval;

        public FormSetMonInterval()
        {
            this.InitializeComponent();
            // The parser calls this public field because ShowMonInterval itself is private.
            // Binding it before Load sends the read request means the reply already has a handler.
            this.DisplayMonInterval = this.ShowMonInterval;
        }

        private void FormSetMonInterval_Load( object sender , EventArgs e )
        {
            try
            {
                string packetString = PacketBase.GetSendPacketString( PacketBase.Kinds.MonReadMonInterval );
                // This relies on Define.FrmMain being set. If it is null, the exception lands in
                // the catch below and shows as a message box.
                if( !Define.FrmMain.SendData( packetString ) )
                {
                    SystemLog.ERROUT( "[Packet Send Fail] [Read Monitoring Interval]" );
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
            try
            {
                // The interval goes out as four uppercase hex digits, for example 100 becomes
                // "0064".
                ushort newValue = Convert.ToUInt16( this.nudNewInterval.Value );
                // The spinner allows only 10 to 10000 with no decimal places, so Convert.ToUInt16
                // cannot overflow, and the top value 10000 is 0x2710, which fits the four digits.
                string packetString = PacketBase.GetSendPacketString(
                    PacketBase.Kinds.MonSetMonInterval , newValue.ToString( "X4" ) );

                if( !Define.FrmMain.SendData( packetString ) )
                {
                    SystemLog.ERROUT( "[Packet Send Fail] [Set Monitoring Interval]" );
                }
            }
            catch( Exception ex )
            {
                MessageBox.Show( ex.Message );
                return;
            }
        }

        /// <summary>
        /// A reported interval outside the spinner's range still appears in the text box, and the
        /// spinner falls back to its minimum.
        /// </summary>
        private void ShowMonInterval( ushort interval )
        {
            this.txtOldInterval.Text = interval.ToString();
            try
            {
                // A value outside 10 to 10000, such as a reported 5 or 20000, makes this setter
                // throw, and the catch then sets the spinner to 10.
                this.nudNewInterval.Value = Convert.ToDecimal( interval );
            }
            catch( Exception )
            {
                this.nudNewInterval.Value = this.nudNewInterval.Minimum;
            }
        }

        private void Btn_Cancel_Click( object sender , EventArgs e )
        {
            // Closing raises FormClosing, which clears the shared reference.
            this.Close();
        }

        private void FormSetMonInterval_FormClosing( object sender , FormClosingEventArgs e )
        {
            // Drops the shared reference, so the menu opens a new dialog next time.
            Define.FrmSetMonInterval = null;
        }

        /// <summary>
        /// Selecting all on both Enter and MouseDown lets a typed value replace the old one whether
        /// the spinner is reached by Tab or by a click.
        /// </summary>
        private void nudNewInterval_Enter( object sender , EventArgs e )
        {
            Function.NudSelectAll( sender );
        }

        private void nudNewInterval_MouseDown( object sender , MouseEventArgs e )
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
            this.nudNewInterval = new NumericUpDown();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label1 = new Label();
            this.txtOldInterval = new TextBox();
            this.label2 = new Label();
            this.Btn_Change = new Button();
            this.Btn_Cancel = new Button();
            this.groupBox1.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)this.nudNewInterval ).BeginInit();
            this.SuspendLayout();

            // groupBox1
            this.groupBox1.Controls.Add( this.nudNewInterval );
            this.groupBox1.Controls.Add( this.label4 );
            this.groupBox1.Controls.Add( this.label3 );
            this.groupBox1.Controls.Add( this.label1 );
            this.groupBox1.Controls.Add( this.txtOldInterval );
            this.groupBox1.Controls.Add( this.label2 );
            this.groupBox1.Location = new Point( 11 , 5 );
            this.groupBox1.Margin = new Padding( 4 , 5 , 4 , 5 );
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding( 4 , 5 , 4 , 5 );
            this.groupBox1.Size = new Size( 213 , 100 );
            this.groupBox1.TabIndex = 33;
            this.groupBox1.TabStop = false;

            // nudNewInterval
            this.nudNewInterval.Increment = 10M;
            this.nudNewInterval.Location = new Point( 94 , 60 );
            this.nudNewInterval.Margin = new Padding( 4 , 4 , 4 , 4 );
            this.nudNewInterval.Maximum = 10000M;
            this.nudNewInterval.Minimum = 10M;
            this.nudNewInterval.Name = "nudNewInterval";
            this.nudNewInterval.Size = new Size( 66 , 27 );
            this.nudNewInterval.TabIndex = 1;
            this.nudNewInterval.TextAlign = HorizontalAlignment.Right;
            this.nudNewInterval.Value = 100M;
            this.nudNewInterval.MouseDown += new MouseEventHandler( this.nudNewInterval_MouseDown );
            this.nudNewInterval.Enter += new EventHandler( this.nudNewInterval_Enter );

            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new Point( 168 , 62 );
            this.label4.Margin = new Padding( 4 , 0 , 4 , 0 );
            this.label4.Name = "label4";
            this.label4.Size = new Size( 35 , 20 );
            this.label4.TabIndex = 36;
            this.label4.Text = "ms";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;

            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new Point( 168 , 25 );
            this.label3.Margin = new Padding( 4 , 0 , 4 , 0 );
            this.label3.Name = "label3";
            this.label3.Size = new Size( 35 , 20 );
            this.label3.TabIndex = 29;
            this.label3.Text = "ms";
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

            // txtOldInterval
            this.txtOldInterval.Location = new Point( 94 , 22 );
            this.txtOldInterval.Margin = new Padding( 4 , 7 , 4 , 7 );
            this.txtOldInterval.Name = "txtOldInterval";
            this.txtOldInterval.ReadOnly = true;
            this.txtOldInterval.Size = new Size( 66 , 27 );
            this.txtOldInterval.TabIndex = 100;
            this.txtOldInterval.TextAlign = HorizontalAlignment.Center;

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

            // FormSetMonInterval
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
            this.Name = "FormSetMonInterval";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Monitoring Interval";
            this.Load += new EventHandler( this.FormSetMonInterval_Load );
            this.FormClosing += new FormClosingEventHandler( this.FormSetMonInterval_FormClosing );
            this.groupBox1.ResumeLayout( false );
            this.groupBox1.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)this.nudNewInterval ).EndInit();
            this.ResumeLayout( false );
        }
    }
}

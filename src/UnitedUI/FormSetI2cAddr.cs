/*
 * Dialog that reads the jig's current I2C chip address and sends a new one. On load it resets the
 * single-cell entry grid to "00" and sends a chip-ID read packet. DisplayChipId is registered in
 * Define.GV.delDisplayChipId so that outside code can fill the read-only "Current" box. Each edit
 * of the grid cell is normalized to two uppercase hex digits. Set sends a write packet with that
 * text and, only after a successful send, stores it in Define.I2cAddr.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PelneMex;

namespace UnitedUI
{
    public class FormSetI2cAddr : Form
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private Label label1;
        private TextBox txtOldI2cAddr;
        private Label label2;
        private Button btnSet;
        private Button btnClose;
        /// <summary>
        /// A one-row, one-column grid used as the hex entry box for the new address; typed input is
        /// capped at 2 characters by the column's MaxInputLength.
        /// </summary>
        private DataGridView dgvChipID;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;

        public FormSetI2cAddr()
        {
            InitializeComponent();
            // Registered in the constructor, so the handler is in place before Load sends the read
            // request.
            Define.GV.delDisplayChipId = DisplayChipId;
        }

        private void FormSetI2cAddr_Load( object sender , EventArgs e )
        {
            InitDgv();

            try
            {
                string packetString = PacketBase.GetSendPacketString( PacketBase.Kinds.RegReadChipId );
                // A failed send is only logged, and the dialog stays open with the "Current" box
                // empty.
                if( !Define.FrmMain.SendData( packetString ) )
                {
                    SystemLog.ERROUT( "[Chip ID Read Send Fail !!][" + packetString + "]" );
                }
            }
            catch( Exception ex )
            {
                MessageBox.Show( ex.Message );
                return;
            }
        }

        private void InitDgv()
        {
            this.dgvChipID.RowCount = 1;
            this.dgvChipID.Rows[0].Height = 27;
            this.dgvChipID[0, 0].Selected = false;
            // "00" is the same fallback that dgvChipID_CellEndEdit writes for bad input.
            this.dgvChipID[0, 0].Value = "00";
        }

        private void btnChange_Click( object sender , EventArgs e )
        {
            string newI2cAddr;
            try
            {
                // If reading the cell fails, the message is shown and nothing is sent.
                newI2cAddr = this.dgvChipID[0,0].Value.ToString();
            }
            catch( Exception ex )
            {
                MessageBox.Show( ex.Message );
                return;
            }

            try
            {
                // Define.I2cAddr takes the new address only once it is sent.
                string packetString = PacketBase.GetSendPacketString( PacketBase.Kinds.RegWriteChipId , newI2cAddr );
                if( !Define.FrmMain.SendData( packetString ) )
                {
                    SystemLog.ERROUT( "[Chip ID Change Send Fail !!][" + packetString + "]" );
                    return;
                }
            }
            catch( Exception ex )
            {
                MessageBox.Show( ex.Message );
                return;
            }

            // Reached only when SendData returned true and no exception was thrown.
            Define.I2cAddr = newI2cAddr;
        }

        private void DisplayChipId( string i2cAddr )
        {
            this.txtOldI2cAddr.Text = i2cAddr;
        }

        private void btnCancel_Click( object sender , EventArgs e )
        {
            this.Close();
        }

        private void FormSetI2cAddr_FormClosing( object sender , FormClosingEventArgs e )
        {
            // Clears the shared reference to this dialog when it closes.
            Define.FrmSetI2cAddr = null;
        }

        private void dgvChipID_CellEndEdit( object sender , DataGridViewCellEventArgs e )
        {
            // The grid has a single column, so X is 0 in practice.
            int X = dgvChipID.CurrentCellAddress.X;

            string value = (string)dgvChipID[X , 0].Value;

            try
            {
                if( value == null ) throw new Exception();

                // Parses the text as base 16 and reformats it. For example, "1a" gives 26 and
                // becomes "1A", and "7" becomes "07". Null or non-hex text such as "G1" ends in
                // the catch and becomes "00".
                Int16 value_I2cAddr = Convert.ToInt16( value , 16 );
                value = string.Format( "{0:X2}" , value_I2cAddr );
            }
            catch( Exception )
            {
                value = "00";
            }
            finally
            {
                // Runs in every case, so the cell always holds the normalized text or "00".
                dgvChipID[X , 0].Value = value;
            }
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
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnStyle = new DataGridViewCellStyle();
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.txtOldI2cAddr = new TextBox();
            this.dgvChipID = new DataGridView();
            this.dataGridViewTextBoxColumn13 = new DataGridViewTextBoxColumn();
            this.label2 = new Label();
            this.btnSet = new Button();
            this.btnClose = new Button();
            this.groupBox1.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)this.dgvChipID ).BeginInit();
            this.SuspendLayout();

            // groupBox1
            this.groupBox1.Controls.Add( this.label1 );
            this.groupBox1.Controls.Add( this.txtOldI2cAddr );
            this.groupBox1.Controls.Add( this.dgvChipID );
            this.groupBox1.Controls.Add( this.label2 );
            this.groupBox1.Location = new Point( 13 , 5 );
            this.groupBox1.Margin = new Padding( 4 , 5 , 4 , 5 );
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new Padding( 4 , 5 , 4 , 5 );
            this.groupBox1.Size = new Size( 214 , 103 );
            this.groupBox1.TabIndex = 33;
            this.groupBox1.TabStop = false;

            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new Point( 8 , 65 );
            this.label1.Margin = new Padding( 4 , 0 , 4 , 0 );
            this.label1.Name = "label1";
            this.label1.Size = new Size( 81 , 20 );
            this.label1.TabIndex = 26;
            this.label1.Text = "Change to";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;

            // txtOldI2cAddr
            this.txtOldI2cAddr.Location = new Point( 97 , 22 );
            this.txtOldI2cAddr.Margin = new Padding( 4 , 7 , 4 , 7 );
            this.txtOldI2cAddr.MaxLength = 2;
            this.txtOldI2cAddr.Name = "txtOldI2cAddr";
            this.txtOldI2cAddr.ReadOnly = true;
            this.txtOldI2cAddr.Size = new Size( 109 , 27 );
            this.txtOldI2cAddr.TabIndex = 100;
            this.txtOldI2cAddr.TextAlign = HorizontalAlignment.Center;

            // dgvChipID
            this.dgvChipID.AllowUserToAddRows = false;
            this.dgvChipID.AllowUserToDeleteRows = false;
            this.dgvChipID.AllowUserToResizeColumns = false;
            this.dgvChipID.AllowUserToResizeRows = false;
            this.dgvChipID.BorderStyle = BorderStyle.None;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font( "맑은 고딕" , 11.25F );
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dgvChipID.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvChipID.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvChipID.ColumnHeadersVisible = false;
            this.dgvChipID.Columns.AddRange( new DataGridViewColumn[] { this.dataGridViewTextBoxColumn13 } );
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font( "맑은 고딕" , 11.25F );
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.dgvChipID.DefaultCellStyle = cellStyle;
            this.dgvChipID.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dgvChipID.Location = new Point( 97 , 60 );
            this.dgvChipID.Margin = new Padding( 4 );
            this.dgvChipID.MultiSelect = false;
            this.dgvChipID.Name = "dgvChipID";
            this.dgvChipID.RowHeadersVisible = false;
            this.dgvChipID.RowTemplate.Height = 23;
            this.dgvChipID.ScrollBars = ScrollBars.None;
            this.dgvChipID.Size = new Size( 109 , 28 );
            this.dgvChipID.TabIndex = 58;
            this.dgvChipID.CellEndEdit += new DataGridViewCellEventHandler( this.dgvChipID_CellEndEdit );

            // dataGridViewTextBoxColumn13
            columnStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnStyle.BackColor = Color.White;
            this.dataGridViewTextBoxColumn13.DefaultCellStyle = columnStyle;
            this.dataGridViewTextBoxColumn13.Frozen = true;
            this.dataGridViewTextBoxColumn13.HeaderText = "Chip ID";
            this.dataGridViewTextBoxColumn13.MaxInputLength = 2;
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn13.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn13.Width = 108;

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

            // btnSet
            this.btnSet.Location = new Point( 13 , 118 );
            this.btnSet.Margin = new Padding( 4 , 5 , 4 , 5 );
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new Size( 103 , 35 );
            this.btnSet.TabIndex = 35;
            this.btnSet.Text = "Set";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new EventHandler( this.btnChange_Click );

            // btnClose
            this.btnClose.Location = new Point( 124 , 118 );
            this.btnClose.Margin = new Padding( 4 , 5 , 4 , 5 );
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size( 103 , 35 );
            this.btnClose.TabIndex = 34;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler( this.btnCancel_Click );

            // FormSetI2cAddr
            this.AutoScaleDimensions = new SizeF( 9F , 20F );
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size( 241 , 167 );
            this.Controls.Add( this.btnSet );
            this.Controls.Add( this.btnClose );
            this.Controls.Add( this.groupBox1 );
            this.Font = new Font( "맑은 고딕" , 11.25F );
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Margin = new Padding( 4 , 5 , 4 , 5 );
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetI2cAddr";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Set Jig I2C Address";
            this.FormClosing += new FormClosingEventHandler( this.FormSetI2cAddr_FormClosing );
            this.Load += new EventHandler( this.FormSetI2cAddr_Load );
            this.groupBox1.ResumeLayout( false );
            this.groupBox1.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)this.dgvChipID ).EndInit();
            this.ResumeLayout( false );
        }
    }
}

/*
 * Main window of a tool that drives a test jig over a serial port. It opens the port, switches the
 * jig's VDD and I2C relays, reads and writes the connected chip's register table, and shows
 * per-channel touch monitoring. Outgoing commands are built by PacketBase.GetSendPacketString and
 * written by SendData. Incoming bytes are queued raw onto Define.RecvDataQue by
 * serialPort_DataReceived, and parsed Packet objects are taken from Define.RpkQue by the 10 ms
 * tmrPacketProc tick, which dispatches them in PacketProcess. Long operations run between
 * StartProgress and EndProgress. m_bRelayOnFlag, set only by a base-info reply, gates the register
 * and monitoring controls through BtnDisplay.
 */
using PelneMex;
using PelneMex.DynamicGraphEx;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace UnitedUI
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Number of tmrHwStat ticks (1000 ms each in the designer) that a status message stays
        /// visible. SetStatusLabel reloads it and tmrHwStat_Tick counts it down, so text clears
        /// after about 10 s.
        /// </summary>
        private const int STATUS_DELAY_TIME = 10;
        /// <summary>
        /// Number of tmrPacketProc ticks a pending progress operation may wait for its reply before
        /// it is failed. At the designer's 10 ms interval, 1000 ticks is about 10 s.
        /// </summary>
        private const int PROGRESS_DELAY_CNT = 1000;

        /// <summary>
        /// Rows in both the register grid and the monitor grid. DisplayDetails and the graph also
        /// use it as the channel count, so the monitor shows 13 channels.
        /// </summary>
        private const int DGV_REG_ROW_CNT = 13;
        /// <summary>
        /// Half of this (2) is the step from one Addr/Value column pair to the next in the register
        /// grid. InitDgvRegister also uses it as the number of cells it blanks per row.
        /// </summary>
        private const int DGV_REG_COL_CNT = 4;

        /// <summary>
        /// Indexed by (int)ProgressMode, so the order must match the enum from I2CRead (0) onward.
        /// Each entry is used as the progress window title and in the status text "... succeeded."
        /// or "... failed.".
        /// </summary>
        private static string[] C_PM_NAME = new string[]
        {
            "I2C Read",
            "I2C Write",
            "MTP EEPRom Read",
            "MTP EEPRom Write",
            "IC EEPRom Write",
            "IC EEPRom Verify",
            "IC EEPRom Clear",
            "Chip ID Change",
            "Chip Reset",
            "Reg. 1-byte Read",
            "Reg. 1-byte Write"
        };

        /// <summary>
        /// Which long operation is waiting for a reply. None is -1 so the real modes start at 0 and
        /// line up with C_PM_NAME.
        /// </summary>
        private enum ProgressMode
        {
            None = -1,
            I2CRead,
            I2CWrite,
            MTPEEPRead,
            MTPEEPWrite,
            ICEEPWrite,
            ICEEPVerify,
            ICEEPClear,
            ChipIDChange,
            ICReset,
            OneRegRead,
            OneRegWrite
        };

        /// <summary>
        /// Outcome handed to EndProgress. None matches neither branch there, so it would only reset
        /// the progress state without any status text.
        /// </summary>
        private enum Result
        {
            None = 0,
            SUCC,
            FAIL,
        };

        /// <summary>
        /// DisplayTouch indexes this directly with a channel's Touch value, so only values 0
        /// through 3 have an entry; 0 gives an empty Level cell.
        /// </summary>
        private string[] OUT_LEVEL_STR = new string[] { "", "Low", "Middle", "High" };
        /*
         //Detection flag (register 0x00)
        0x00 = Touch NOT detected 
        0x01 = Low touch detected
        0x02 = Middle touch detected
        0x03 = High touch detected
        */

        private List<CheckBox> m_lsBitVal = new List<CheckBox>();

        /// <summary>
        /// Remaining tmrHwStat ticks before lblStatus is cleared; 0 means no countdown is running.
        /// </summary>
        private int m_iStatusLabelDisTime;
        /// <summary>
        /// True only after a RegReadBaseInfo reply is processed; cleared whenever either relay is
        /// seen off. BtnDisplay enables register and monitoring commands only while it is set.
        /// </summary>
        private bool m_bRelayOnFlag;
        /// <summary>
        /// tmrPacketProc ticks counted since StartProgress; compared against PROGRESS_DELAY_CNT for
        /// the timeout.
        /// </summary>
        private int m_iProgressCnt;
        /// <summary>
        /// Worker thread running m_RTH.DoWork; started in FormMain_Load and aborted in
        /// FormMain_FormClosed.
        /// </summary>
        private Thread m_RecvDataThread;
        private ReceiveThread m_RTH;
        /// <summary>
        /// Progress window of the current operation; replaced by a failure window when an operation
        /// fails.
        /// </summary>
        private PelneMex.FormProgress m_frmProgress;
        /// <summary>
        /// Pending operation, or None. While it is not None, relay-status replies are ignored and
        /// the timeout counter runs.
        /// </summary>
        private ProgressMode m_progressMode;
        /// <summary>
        /// Graph window created by ViewGraph. UpdateGraph drops the reference once the window
        /// reports DisplayOn false, so the next ViewGraph builds a new one.
        /// </summary>
        private FormGraphEx m_frmGraph;
        /// <summary>
        /// Cleared while a register edit or file load rewrites the grid and set again once the grid
        /// is consistent.
        /// </summary>
        private bool m_autoSelectEn;
        /// <summary>
        /// Set while SetBitsChecked loads a value into the bit buttons, so nothing is written back.
        /// </summary>
        private bool m_bitsFromCode;
        /// <summary>
        /// Held in UpdateGraph while one channel's monitor data is read and pushed to the graph, so
        /// those four values go out together.
        /// </summary>
        private static Mutex m_TDMutex = new Mutex();

        /// <summary>
        /// Set in FormMain_Shown. dgvRegister_CellValueChanged ignores changes before then, so the
        /// grid filling done in Load does not run DisplayBits.
        /// </summary>
        private bool m_formShown;

        /// <summary>
        /// Chooses what FormMain_FormClosed does: true returns to the login form, false exits the
        /// application.
        /// </summary>
        private bool m_bLogoutFlag;

        /// <summary>
        /// Publishes this instance through Define.FrmMain for code outside the form.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();
            Define.FrmMain = this;
        }

        /// <summary>
        /// Starts the receive thread first, then builds the UI state. InitCbbBits must run before
        /// anything touches m_lsBitVal. SetControlVisible may shrink the form by 120 px, so
        /// InitStatusLabel runs last to size lblStatus against the final strip width.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            m_RTH = new ReceiveThread();
            m_RecvDataThread = new Thread(m_RTH.DoWork);
            m_RecvDataThread.Start();

            // Spins without sleeping until the new thread reports alive.
            do
            {
            } while (m_RecvDataThread.IsAlive == false);

            m_progressMode = ProgressMode.None;

            InitCbbBits();
            InitDgvs();
            BtnDisplay();
            SetStatusLabel_ID();
            SetControlVisible();
            InitStatusLabel();
        }

        private void FormMain_Shown(object sender, EventArgs e)
        {
            m_formShown = true;
        }

        /// <summary>
        /// lblStatus takes the strip width left over by the port and account labels, minus an 18 px
        /// margin. For example, an 852 px strip gives 852 - 50 - 60 - 18 = 724 px.
        /// </summary>
        private void InitStatusLabel()
        {
            lblStatus.Width = statusStrip.Width - lblPort.Width - lblAccount.Width - 18;
        }

        /// <summary>
        /// Three roles. Admin sees everything. Engineer loses the graph and system log. Any other
        /// login also loses the monitoring log, the Help menu and the single-register box. Every
        /// non-admin role hides the Sen and Ref columns (indices 3 and 4, 60 px each) and shrinks
        /// the form, the monitor grid and its group box by 120 px to match.
        /// </summary>
        private void SetControlVisible()
        {
            if (Define.LoginId == Define.LoginIds.Admin)
            {
                tsmiGraph.Visible = true;
                tsbtnGraph.Visible = true;
                tsmiSysLog.Visible = true;
                tsmiMonLog.Visible = true;
                tsmiHelp.Visible = true;

                gbSingleRegister.Visible = true;
                dgvMonitor.Columns[3].Visible = true;
                dgvMonitor.Columns[4].Visible = true;
            }
            else if (Define.LoginId == Define.LoginIds.Engineer)
            {
                tsmiGraph.Visible = false;
                tsbtnGraph.Visible = false;
                tsmiSysLog.Visible = false;
                tsmiMonLog.Visible = true;
                tsmiHelp.Visible = true;

                Width -= 120;

                gbSingleRegister.Visible = true;
                dgvMonitor.Columns[3].Visible = false;
                dgvMonitor.Columns[4].Visible = false;
                dgvMonitor.Width -= 120;
                gbMonitor.Width -= 120;
            }
            else
            {
                tsmiGraph.Visible = false;
                tsbtnGraph.Visible = false;
                tsmiSysLog.Visible = false;
                tsmiMonLog.Visible = false;
                tsmiHelp.Visible = false;

                Width -= 120;
                gbSingleRegister.Visible = false;
                dgvMonitor.Columns[3].Visible = false;
                dgvMonitor.Columns[4].Visible = false;
                dgvMonitor.Width -= 120;
                gbMonitor.Width -= 120;
            }
        }

        /// <summary>
        /// List index i holds chkBit i; SetBitsChecked, ChkBoxToRegister and SetBitProcess all rely
        /// on that index order.
        /// </summary>
        private void InitCbbBits()
        {
            m_lsBitVal.Add(chkBit0);
            m_lsBitVal.Add(chkBit1);
            m_lsBitVal.Add(chkBit2);
            m_lsBitVal.Add(chkBit3);
            m_lsBitVal.Add(chkBit4);
            m_lsBitVal.Add(chkBit5);
            m_lsBitVal.Add(chkBit6);
            m_lsBitVal.Add(chkBit7);
        }

        /// <summary>
        /// Disconnects first so the relays are switched off while the port is still open, then
        /// stops the receive thread. It then either shows the login form again (logout) or ends the
        /// application.
        /// </summary>
        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            FM_Disconnect_Click(sender, e);
            m_RecvDataThread.Abort();
            if(m_bLogoutFlag)
            {
                Define.FrmLogin.Show();
            }
            else
            {
                Application.Exit();
            }
            
        }

        /// <summary>
        /// The port name is copied into Define.ComPort right after the dialog closes, whatever the
        /// result; the port is opened only on OK. Both queues are emptied first so data from an
        /// earlier session is not processed. The timers start only when the port is really open,
        /// and any exception from Open is shown to the user.
        /// </summary>
        private void FM_Connect_Click(object sender, EventArgs e)
        {
            FormPort frm1Dlg = new FormPort();
            frm1Dlg.ShowDialog(this);
            Define.ComPort = frm1Dlg.GetPortName();

            if (frm1Dlg.DialogResult == DialogResult.OK)
            {
                try
                {
                    Define.RecvDataQue.Clear();
                    Define.RpkQue.Clear();

                    // Port Open();
                    serialPort.PortName = Define.ComPort;
                    serialPort.Open();

                    // Port Open Check //
                    if (serialPort.IsOpen == false)
                    {
                        MessageBox.Show("Can not open COM Port !!", "Connect", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        SystemLog.ERROUT("Com Port Open Fail !!");
                    }
                    else
                    {
                        tmrHwStat.Enabled = true;
                        tmrPacketProc.Enabled = true;
                        
                        SetStatusLabel_Port();
                    }
                    BtnDisplay();
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.ToString(), "Port open", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void FM_Disconnect_Click(object sender, EventArgs e)
        {
            DisconnectProc();
        }

        /// <summary>
        /// Relays are switched off and that state is sent before the port is closed; once the port
        /// is closed, SendData returns false and nothing would reach the jig. Afterwards the timers
        /// stop, the port label is blanked and the buttons are refreshed.
        /// </summary>
        private void DisconnectProc()
        {
            Define.GV.Relay.HwVdd = false;
            Define.GV.Relay.HwI2c = false;
            Define.GV.Relay.HwReset = false;
            ProcRelay();

            try
            {
                if (serialPort.IsOpen)
                    serialPort.Close();

                tmrHwStat.Enabled = false;
                tmrPacketProc.Enabled = false;

                Define.ComPort = "";
                SetStatusLabel_Port();
            }
            catch (Exception ex)
            {
                PelneMex.SystemLog.ExceptionLog(ex);
            }

            BtnDisplay();
        }

        private void FM_Exit_Click(object sender, EventArgs e)
        {
            m_bLogoutFlag = false;
            Close();
        }

        /// <summary>
        /// The menu item and the toolbar button each write their own Checked state into the relay
        /// settings; HWProc brings both back in line from the jig's status reply.
        /// </summary>
        private void tsbtnVdd_Click(object sender, EventArgs e)
        {
            Define.GV.Relay.HwVdd = tsbtnVdd.Checked;
            ProcRelay();
        }

        private void tsmiI2c_Click(object sender, EventArgs e)
        {
            Define.GV.Relay.HwI2c = tsmiI2c.Checked;
            ProcRelay();
        }

        private void tsmiVdd_Click(object sender, EventArgs e)
        {
            Define.GV.Relay.HwVdd = tsmiVdd.Checked;
            ProcRelay();
        }

        private void tsbtnI2c_Click(object sender, EventArgs e)
        {
            Define.GV.Relay.HwI2c = tsbtnI2c.Checked;
            ProcRelay();
        }

        private void tsmiClear_Click(object sender, EventArgs e)
        {
            ClearRelays();
        }

        /// <summary>
        /// Switches VDD and I2C off (ProcRelay also stops any monitoring), sends the touch-monitor
        /// state again, and drops queued replies. It then blanks every monitor column except column
        /// 0, which holds the channel names.
        /// </summary>
        private void ClearRelays()
        {
            Define.GV.Relay.HwVdd = false;
            Define.GV.Relay.HwI2c = false;
            ProcRelay();
            MonitorTouch();
            Define.RpkQue.Clear();

            // Clear Monitoring DataGridView;
            for (int i = 0; i < dgvMonitor.Rows.Count; i++)
            {
                for (int j = 1; j < dgvMonitor.Columns.Count; j++)
                {
                    dgvMonitor[j, i].Value = "";
                }
            }
        }

        private void RM_FWInfo_Click(object sender, EventArgs e)
        {
            Send_FWInfo();
        }

        /// <summary>
        /// If either relay is off, touch and details monitoring are unchecked and their stop
        /// packets sent, the graph is closed and the relay flag is cleared. The relay state is then
        /// sent. Only when both relays are on is base info requested; its reply is what sets
        /// m_bRelayOnFlag.
        /// </summary>
        private void ProcRelay()
        {
            if (Define.GV.Relay.HwVdd == false || Define.GV.Relay.HwI2c == false)
            {
                if (tsbtnTouch.Checked == true)
                {
                    tsmiTouch.Checked = false;
                    tsbtnTouch.Checked = false;
                    MonitorTouch();
                }
                if (tsbtnDetails.Checked == true)
                {
                    tsmiDetails.Checked = false;
                    tsbtnDetails.Checked = false;
                    MonitorDetails();
                }

                if (m_frmGraph != null)
                    m_frmGraph.Close();

                m_bRelayOnFlag = false;
            }

            Send_HWWrite();

            if (Define.GV.Relay.HwVdd == true && Define.GV.Relay.HwI2c == true)
            {
                Send_BaseInfo();
            }
        }


        /// <summary>
        /// Only shows the dialog; loading happens in ofdRegister_FileOk.
        /// </summary>
        private void GM_FileOpen_Click(object sender, EventArgs e)
        {
            ofdRegister.ShowDialog();
        }

        /// <summary>
        /// Only shows the dialog; writing happens in sfdRegister_FileOk.
        /// </summary>
        private void GM_FileSave_Click(object sender, EventArgs e)
        {
            sfdRegister.ShowDialog();
        }

        /// <summary>
        /// Progress starts before sending. The RegRead reply ends it in PacketProcess. If the port
        /// is closed, SendData returns false without ending progress, so the timeout in
        /// tmrPacketProc_Tick ends it as a failure.
        /// </summary>
        private void GM_RegRead_Click(object sender, EventArgs e)
        {
            StartProgress(ProgressMode.I2CRead);
            string strSendData = PacketBase.GetSendPacketString(PacketBase.Kinds.RegRead, Define.RegControl.GetReadStr());

            if (SendData(strSendData) == false)
            {
                SystemLog.ERROUT("[Register Read Send Fail !!][" + strSendData + "]");
            }
        }

        /// <summary>
        /// Same flow as the read; the RegWrite reply ends progress, or on a verify mismatch selects
        /// the failing register.
        /// </summary>
        private void GM_RegWrite_Click(object sender, EventArgs e)
        {
            StartProgress(ProgressMode.I2CWrite);
            string strSendData = PacketBase.GetSendPacketString(PacketBase.Kinds.RegWrite, Define.RegControl.GetWriteStr(false));

            if (SendData(strSendData) == false)
            {
                SystemLog.ERROUT("[Register Write Send Fail !!][" + strSendData + "]");
            }
        }

        /// <summary>
        /// Copies the menu check onto the toolbar button, because MonitorTouch reads the button's
        /// state.
        /// </summary>
        private void MM_Touch_Click(object sender, EventArgs e)
        {
            tsbtnTouch.Checked = tsmiTouch.Checked;
            MonitorTouch();
        }

        private void TBar_Touch_Click(object sender, EventArgs e)
        {
            tsmiTouch.Checked = tsbtnTouch.Checked;
            MonitorTouch();
        }

        private void MM_Details_Click(object sender, EventArgs e)
        {
            tsbtnDetails.Checked = tsmiDetails.Checked;
            MonitorDetails();
        }

        /// <summary>
        /// Toggling details from the toolbar also starts or stops touch monitoring, so both are
        /// sent together; the Details menu item does not do this.
        /// </summary>
        private void TBar_Details_Click(object sender, EventArgs e)
        {
            tsmiTouch.Checked = tsbtnDetails.Checked;
            tsbtnTouch.Checked = tsbtnDetails.Checked;
            MonitorTouch();
            tsmiDetails.Checked = tsbtnDetails.Checked;
            MonitorDetails();
        }

        /// <summary>
        /// Sends start or stop according to tsbtnTouch.Checked, so callers must set the button
        /// before calling.
        /// </summary>
        private void MonitorTouch()
        {
            string strSendData = PacketBase.GetSendPacketString(PacketBase.Kinds.RegMonTouch, tsbtnTouch.Checked);
            if (SendData(strSendData) == false)
            {
                SystemLog.ERROUT("[Packet Send Fail] [Monitoring Touch" + (tsbtnTouch.Checked == true?"START":"END") + "]");
            }
        }

        /// <summary>
        /// Sends start or stop according to tsbtnDetails.Checked.
        /// </summary>
        private void MonitorDetails()
        {
            string strSendData = PacketBase.GetSendPacketString(PacketBase.Kinds.RegMonPercent, tsbtnDetails.Checked);
            if (SendData(strSendData) == false)
            {
                SystemLog.ERROUT("[Packet Send Fail] [Monitoring Details" + (tsbtnDetails.Checked == true ? "START" : "END") + "]");
            }
        }

        private void MM_SWReset_Click(object sender, EventArgs e)
        {
            string strSendData = PacketBase.GetSendPacketString(PacketBase.Kinds.RegSwReset);
            if (SendData(strSendData) == false)
            {
                SystemLog.ERROUT("[Packet Send Fail] [SWReset");
            }
        }

        /// <summary>
        /// Recomputes every command's Enabled state from the port state and m_bRelayOnFlag; called
        /// after each change to either.
        /// </summary>
        private void BtnDisplay()
        {
            BtnDisplay_File();
            BtnDisplay_Relay();
            BtnDisplay_Register();
            BtnDisplay_Monitoring();
        }

        private void BtnDisplay_File()
        {
            if (serialPort.IsOpen == true)
            {
                tsmiConnect.Enabled = false;
                tsmiDisconnect.Enabled = true;
                tsmiExit.Enabled = true;

                tsbtnConnect.Enabled = false;
                tsbtnDisconnect.Enabled = true;
            }
            else
            {
                tsmiConnect.Enabled = true;
                tsmiDisconnect.Enabled = false;
                tsmiExit.Enabled = true;

                tsbtnDisconnect.Enabled = false;
                tsbtnConnect.Enabled = true;
            }
        }

        /// <summary>
        /// Every relay and jig-setting command needs an open port and nothing else.
        /// </summary>
        private void BtnDisplay_Relay()
        {
            tsmiVdd.Enabled = serialPort.IsOpen;
            tsmiI2c.Enabled = serialPort.IsOpen;
            tsmiVdd.Enabled = serialPort.IsOpen;
            tsmiClear.Enabled = serialPort.IsOpen;
            tsmiJigFwVer.Enabled = serialPort.IsOpen;

            tsbtnVdd.Enabled = serialPort.IsOpen;
            tsbtnI2c.Enabled = serialPort.IsOpen;
            tsbtnClear.Enabled = serialPort.IsOpen;
            
            tsmiSetMonInterval.Enabled = serialPort.IsOpen;
            tsmiSetI2cAddr.Enabled = serialPort.IsOpen;
            tsmiSetI2cSpeed.Enabled = serialPort.IsOpen;

            tsmiJigFwVer.Enabled = serialPort.IsOpen;
            tsmiJigLibVer.Enabled = serialPort.IsOpen;
        }

        /// <summary>
        /// File open and save work on the local register table, so they stay enabled without a
        /// connection.
        /// </summary>
        private void BtnDisplay_Register()
        {
            tsmiOpenFile.Enabled = true;
            tsmiSaveFile.Enabled = true;
            tsbtnOpenFile.Enabled = true;
            tsbtnSaveFile.Enabled = true;
        
            BtnDisplay_Register_Engineer();
        }

        /// <summary>
        /// Register reads, writes and resets need both relays on and the base-info reply received.
        /// </summary>
        private void BtnDisplay_Register_Engineer()
        {
            if (m_bRelayOnFlag == true)
            {
                tsmiReadReg.Enabled = true;
                tsmiWriteReg.Enabled = true;
                tsmiSwReset.Enabled = true;
                tsmiHwReset.Enabled = true;

                tsbtnReadReg.Enabled = true;
                tsbtnWriteReg.Enabled = true;
            }
            else
            {
                tsmiReadReg.Enabled = false;
                tsmiWriteReg.Enabled = false;
                tsmiSwReset.Enabled = false;
                tsmiHwReset.Enabled = false;

                tsbtnReadReg.Enabled = false;
                tsbtnWriteReg.Enabled = false;
            }
        }

        /// <summary>
        /// When the relay flag is clear, the touch and details checks are also cleared, but no stop
        /// packets are sent from here. Graph needs both touch and details monitoring running.
        /// </summary>
        private void BtnDisplay_Monitoring()
        {
            if (m_bRelayOnFlag == true)
            {
                tsmiTouch.Enabled = true;
                tsbtnTouch.Enabled = true;
                tsmiDetails.Enabled = true;
                tsbtnDetails.Enabled = true;
                gbSingleRegister.Enabled = true;

                if (tsbtnTouch.Checked == true && tsbtnDetails.Checked == true)
                {
                    tsmiGraph.Enabled = true;
                    tsbtnGraph.Enabled = true;
                }
                else
                {
                    tsmiGraph.Enabled = false;
                    tsbtnGraph.Enabled = false;
                }
            }
            else
            {
                tsmiTouch.Checked = false;
                tsbtnTouch.Checked = false;
                tsmiTouch.Enabled = false;
                tsbtnTouch.Enabled = false;
                gbSingleRegister.Enabled = false;

                tsmiDetails.Checked = false;
                tsbtnDetails.Checked = false;
                tsmiDetails.Enabled = false;
                tsbtnDetails.Enabled = false;

                tsmiGraph.Enabled = false;
                tsbtnGraph.Enabled = false;
            }
        }

        /// <summary>
        /// Used by StartProgress so no second command can start while one waits for its reply.
        /// Items not listed here keep their current state.
        /// </summary>
        private void BtnDisplay_AllDisable()
        {
            tsmiConnect.Enabled = false;
            tsmiDisconnect.Enabled = false;
            tsmiExit.Enabled = false;

            tsbtnConnect.Enabled = false;
            tsbtnDisconnect.Enabled = false;

            tsmiVdd.Enabled = false;
            tsbtnVdd.Enabled = false;
            tsmiI2c.Enabled = false;
            tsbtnI2c.Enabled = false;
            tsmiClear.Enabled = false;
            tsbtnClear.Enabled = false;
            tsmiSetI2cAddr.Enabled = false;

            tsmiOpenFile.Enabled = false;
            tsmiSaveFile.Enabled = false;
            tsbtnOpenFile.Enabled = false;
            tsbtnSaveFile.Enabled = false;
            tsmiReadReg.Enabled = false;
            tsmiWriteReg.Enabled = false;

            tsmiSwReset.Enabled = false;
            tsmiHwReset.Enabled = false;

            tsbtnReadReg.Enabled = false;
            tsbtnWriteReg.Enabled = false;

            tsmiTouch.Enabled = false;
            tsbtnTouch.Enabled = false;

            tsmiDetails.Enabled = false;
            tsbtnDetails.Enabled = false;
        }

        /// <summary>
        /// Runs on the serial port's event thread, not the UI thread. Everything available is read
        /// and decoded with Encoding.Default. A chunk may hold part of a packet or several packets,
        /// so the string is queued as it is.
        /// </summary>
        private void serialPort_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            if (serialPort.BytesToRead > 0)
            {
                // Reading DATA
                int lBytesToRead = serialPort.BytesToRead;
                byte[] data = new byte[lBytesToRead];
                serialPort.Read(data, 0, lBytesToRead);

                // Convert DATA from Byte[] to String
                string str = Encoding.Default.GetString(data);
                // Enqueue RecvDataQue
                Define.RecvDataQue.Enqueue(str);
            }
        }

        /// <summary>
        /// Returns false when the port is closed or the write throws. On a throw it also fails any
        /// pending progress operation. Packets whose text contains "HR" are written but not logged.
        /// </summary>
        public bool SendData(string packetStr)
        {
            if (serialPort.IsOpen == false)
            {
                return false;
            }
            try
            {
                serialPort.Write(packetStr);
                if (packetStr.Contains("HR") == false)
                {
                    SystemLog.LOGOUT("[SEND][" + packetStr + "]");
                }
            }
            catch (Exception err)
            {
                SystemLog.ERROUT("[FormMain][SendData()][Write Data:" + packetStr + "]");
                SystemLog.ERROUT(err.ToString());
                if (m_progressMode != ProgressMode.None)
                {
                    EndProgress(Result.FAIL);
                }

                return false;
            }

            return true;
        }

        private void Send_HWRead()
        {
            string strSendData = PacketBase.GetSendPacketString(PacketBase.Kinds.HwReadRelayStatus);
            if (SendData(strSendData) == false)
            {
                SystemLog.ERROUT("[Packet Send Fail] [Hardware status read packet]");
            }
        }

        /// <summary>
        /// Its reply (RegReadBaseInfo) is what sets m_bRelayOnFlag in PacketProcess.
        /// </summary>
        private void Send_BaseInfo()
        {
            string strSendData = PacketBase.GetSendPacketString(PacketBase.Kinds.RegReadBaseInfo, "00");
            if (SendData(strSendData) == false)
            {
                SystemLog.ERROUT("[Packet Send Fail] [Chip ID Read packet]");
            }
        }

        /// <summary>
        /// After sending the relay state it refreshes the buttons and at once requests the jig's
        /// relay status, so HWProc can sync the checks from the reply.
        /// </summary>
        private void Send_HWWrite()
        {
            string strCH = Define.GV.Relay.GetHWStr();
            string strSendData = PacketBase.GetSendPacketString(PacketBase.Kinds.HwSetRelayStatus, strCH);
            if (SendData(strSendData) == false)
            {
                SystemLog.ERROUT("[Packet Send Fail] [Hardware Status packet]");
            }
            BtnDisplay();
            Send_HWRead();
        }

        private void Send_FWInfo()
        {
            string strSendData = PacketBase.GetSendPacketString(PacketBase.Kinds.HwReadJigFwVer);
            if (SendData(strSendData) == false)
            {
                SystemLog.ERROUT("[Packet Send Fail] [Firmware Infomation]");
            }
        }

        /// <summary>
        /// The timer is stopped while it works and restarted at the end. Each tick polls the relay
        /// status and counts down the status-label display time, clearing the text when the count
        /// reaches 0.
        /// </summary>
        private void tmrHwStat_Tick(object sender, EventArgs e)
        {
            tmrHwStat.Enabled = false;

            Send_HWRead();

            if (m_iStatusLabelDisTime > 0)
            {
                if (--m_iStatusLabelDisTime == 0)
                {
                    lblStatus.Text = "";
                }
            }

            tmrHwStat.Enabled = true;
        }

        /// <summary>
        /// The timer is disabled during processing because handlers may open modal windows (failure
        /// dialog, message boxes), and a Forms timer keeps ticking inside a modal loop. After the
        /// queue is drained, the display refreshes and a pending operation is failed once it has
        /// waited more than PROGRESS_DELAY_CNT ticks.
        /// </summary>
        private void tmrPacketProc_Tick(object sender, EventArgs e)
        {
            tmrPacketProc.Enabled = false;

            PacketProcess();

            if (tsmiTouch.Checked == true)
                DisplayTouch();

            if (tsmiDetails.Checked == true)
                DisplayDetails();

            if (m_progressMode != ProgressMode.None)
            {
                if (++m_iProgressCnt > PROGRESS_DELAY_CNT)
                {
                    EndProgress(Result.FAIL);
                }
            }

            tmrPacketProc.Enabled = true;
        }

        /// <summary>
        /// Drains every queued packet in one tick. Each packet is handled inside its own try, so an
        /// exception is logged and the remaining packets are still processed.
        /// </summary>
        private void PacketProcess()
        {
            while (Define.RpkQue.Count > 0)
            {
                Packet rpk = Define.RpkQue.Dequeue();

                try
                {
                    switch (rpk.Kind)
                    {
                        // Values go into the grid before progress ends so the re-enabled form
                        // shows fresh data. The bit buttons are then refreshed from the selected
                        // cell.
                        case PacketBase.Kinds.RegRead:
                            DisplayRegister();
                            EndProgress(Result.SUCC);
                            SetBitsChecked();
                            m_autoSelectEn = true;
                            break;
                        case PacketBase.Kinds.RegWrite:
                            // "S" marks success. Otherwise VerifyResult holds the address, written
                            // value and read-back value, as formatted into the message. The fail
                            // dialog is skipped because this message box replaces it.
                            if (rpk.Succ == "S")
                            {
                                EndProgress(Result.SUCC);
                            }
                            else
                            {
                                EndProgress(Result.FAIL, true);
                                SelectRegister(rpk.VerifyResult[0]);
                                string failedStr = string.Format("Verify failed at address 0x{0}\n\nWrite Value : 0x{1}\nRead Value : 0x{2} ", rpk.VerifyResult[0], rpk.VerifyResult[1], rpk.VerifyResult[2]);
                                MessageBox.Show(failedStr, "Write Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            break;
                        // DisplayRegister already copies the table value into the single-register
                        // cell; it is then overwritten with the byte the reply carried.
                        case PacketBase.Kinds.RegSingleRead:
                            DisplayRegister();
                            dgvSingleRegister[1, 0].Value = Define.RegControl.SingleByteVal;
                            EndProgress(Result.SUCC);
                            SetStatusLabel("Reading single register done.", false);
                            SetBitsChecked();
                            break;
                        case PacketBase.Kinds.RegSingleWrite:
                            EndProgress(Result.SUCC);
                            SetStatusLabel("Writing single register done.", false);
                            m_autoSelectEn = true;
                            break;

                        // The only place the relay flag becomes true; the buttons follow on the
                        // next BtnDisplay call.
                        case PacketBase.Kinds.RegReadBaseInfo:
                            m_bRelayOnFlag = true;
                            break;
                        case PacketBase.Kinds.HwReadRelayStatus:
                            // Ignored while an operation is pending, because HWProc calls
                            // BtnDisplay and would re-enable controls that StartProgress disabled.
                            if (m_progressMode == ProgressMode.None)
                            {
                                HWProc();
                            }
                            break;
                        case PacketBase.Kinds.HwReadJigFwVer:
                            {
                                string setStatusBarStr = string.Format("[{0} : {1} : {2}]", rpk.FWTargetIC, rpk.FWVersion, rpk.FWMakeDate);
                                SetStatusLabel(setStatusBarStr, false);
                            }
                            break;
                        case PacketBase.Kinds.HwReadJigLibVer:
                            {
                                string setStatusBarStr = string.Format("JIG Library Version : {0}", rpk.JigLibVer);
                                SetStatusLabel(setStatusBarStr, false);
                            }
                            break;
                        // These kinds arrive but need no action in this form.
                        case PacketBase.Kinds.RegMonTouch:
                            break;
                        case PacketBase.Kinds.RegVerifyIcEeprom:
                            break;
                        case PacketBase.Kinds.MonReadMonInterval:
                            break;
                        case PacketBase.Kinds.MonSetMonInterval:
                            break;
                        case PacketBase.Kinds.HwSetRelayStatus:
                            break;
                    }
                }
                catch (Exception e)
                {
                    SystemLog.ExceptionLog(e);
                }
            }
        }

        /// <summary>
        /// Writes the level text and colours each row by touch level, from white (none) through
        /// pale turquoise and deep sky blue to dodger blue (high). Runs under lock(this) like
        /// DisplayDetails.
        /// </summary>
        private void DisplayTouch()
        {
            lock (this)
            {
                for (int i = 0; i < Define.TCH_CH_CNT; i++)
                {
                    dgvMonitor[1, i].Value = OUT_LEVEL_STR[Define.MonData.Channel[i].Touch];

                    switch (Define.MonData.Channel[i].Touch)
                    {
                        case 0: // NOT Detected
                            dgvMonitor.Rows[i].DefaultCellStyle.BackColor = Color.White;
                            break;
                        case 1: // Low Detected;
                            dgvMonitor.Rows[i].DefaultCellStyle.BackColor = Color.PaleTurquoise;
                            break;
                        case 2: // Middle Detected;
                            dgvMonitor.Rows[i].DefaultCellStyle.BackColor = Color.DeepSkyBlue;
                            break;
                        case 3: // High Detected;
                            dgvMonitor.Rows[i].DefaultCellStyle.BackColor = Color.DodgerBlue;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Percent is shown with two decimals (12.345 becomes "12.35 %"). Counts use "#,###", so
        /// 2500 shows as "2,500" and 0 shows as an empty cell. Each channel is also pushed to the
        /// graph.
        /// </summary>
        private void DisplayDetails()
        {
            lock (this)
            {
                for (int i = 0; i < DGV_REG_ROW_CNT; i++)
                {
                    double dPercent = Define.MonData.Channel[i].Percent;
                    ushort sensor = Define.MonData.Channel[i].SenCount;
                    ushort reference = Define.MonData.Channel[i].RefCount;

                    dgvMonitor[2, i].Value = dPercent.ToString("F2") + " %";
                    dgvMonitor[3, i].Value = String.Format("{0:#,###}", sensor);
                    dgvMonitor[4, i].Value = String.Format("{0:#,###}", reference);

                    UpdateGraph(i);
                }
            }
        }

        /// <summary>
        /// While the graph window reports DisplayOn, one channel's touch, sensor, reference and
        /// percent values are sent under m_TDMutex. Once it stops reporting DisplayOn, the
        /// reference is dropped so ViewGraph can create a new window.
        /// </summary>
        private void UpdateGraph(int ch)
        {
            if (m_frmGraph != null)
            {
                if (m_frmGraph.DisplayOn)
                {
                    m_TDMutex.WaitOne();
                    byte touch = Define.MonData.Channel[ch].Touch;
                    double percent = Define.MonData.Channel[ch].Percent;
                    ushort sensor = Define.MonData.Channel[ch].SenCount;
                    ushort reference = Define.MonData.Channel[ch].RefCount;

                    m_frmGraph.UpdateGraph(ch, touch, sensor, reference, percent);

                    m_TDMutex.ReleaseMutex();
                }
                else
                {
                    m_frmGraph = null;
                }
            }
        }

        /// <summary>
        /// Applies the last relay status reply to the UI. Setting Checked from code does not raise
        /// Click, so no relay packet is sent back. The new-jig flag shows the I2C speed and library
        /// version items, and either relay off clears the relay flag.
        /// </summary>
        private void HWProc()
        {
            tsmiSetI2cSpeed.Visible = Define.GV.Relay.HwIsNewJig;
            tsmiJigLibVer.Visible = Define.GV.Relay.HwIsNewJig;

            tsmiVdd.Checked = Define.GV.Relay.HwVdd;
            tsmiI2c.Checked = Define.GV.Relay.HwI2c;

            tsbtnVdd.Checked = Define.GV.Relay.HwVdd;
            tsbtnI2c.Checked = Define.GV.Relay.HwI2c;

            if (Define.GV.Relay.HwVdd == false || Define.GV.Relay.HwI2c == false)
            {
                m_bRelayOnFlag = false;
            }
            BtnDisplay();
        }

        /// <summary>
        /// Restarts the display countdown each time, so a new message always stays for the full
        /// time; errFlag shows it in dark red.
        /// </summary>
        public void SetStatusLabel(string statStr, bool errFlag)
        {
            m_iStatusLabelDisTime = STATUS_DELAY_TIME;
            
            if (errFlag)
                lblStatus.ForeColor = Color.DarkRed;
            else
                lblStatus.ForeColor = SystemColors.ControlText;

            lblStatus.Text = statStr;
        }

        public void SetStatusLabel_ID()
        {
            lblAccount.Text = Define.LoginId.ToString();
        }
        private void SetStatusLabel_Port()
        {
            lblPort.Text = Define.ComPort;
        }

        private void InitDgvs()
        {
            InitDgvRegister();
            InitDgvMonitor();
            InitDgvSingleRegister();
        }

        /// <summary>
        /// One row with "00" in both cells, so the later ToString calls on these cells always find
        /// a value.
        /// </summary>
        private void InitDgvSingleRegister()
        {
            dgvSingleRegister.RowCount = 1;
            dgvSingleRegister[0, 0].Selected = false;
            dgvSingleRegister[0, 0].Value = "00";
            dgvSingleRegister[1, 0].Value = "00";
            dgvSingleRegister.Rows[0].Height = 24;
        }

        /// <summary>
        /// Channels are labelled 1 to 13 in column 0, except row DM_CH_IDX, which is labelled "D
        /// M".
        /// </summary>
        private void InitDgvMonitor()
        {
            dgvMonitor.RowCount = DGV_REG_ROW_CNT;
            dgvMonitor[0, 0].Selected = false;

            for (int i = 0; i < dgvMonitor.Rows.Count; i++)
            {
                if (i == Define.DM_CH_IDX)
                    dgvMonitor[0, i].Value = "D M";
                else
                    dgvMonitor[0, i].Value = (i + 1).ToString();
                dgvMonitor.Rows[i].Height = 29;
            }
        }

        /// <summary>
        /// Address cells are filled column-major in enumeration order of the register table: the
        /// first 13 visible registers go to column 0, rows 0–12, and the 14th goes to column 2, row
        /// 0. Non-admin logins skip AdminOnly registers. Value cells stay blank until a read or
        /// file load.
        /// </summary>
        private void InitDgvRegister()
        {
            dgvRegister.RowCount = DGV_REG_ROW_CNT;

            int col = 0;
            int row = 0;

            for (int i = 0; i < DGV_REG_ROW_CNT; i++)
            {
                dgvRegister.Rows[i].Height = 24;
                for (int j = 0; j < DGV_REG_COL_CNT; j++)
                {
                    dgvRegister.Rows[i].Cells[j].Value = "";
                }
            }

            foreach (KeyValuePair<string, SingleRegister> keyValue in Define.RegControl.Registers)
            {
                if (Define.LoginId == Define.LoginIds.Admin || keyValue.Value.AdminOnly == false)
                {
                    dgvRegister.Rows[row].Cells[col].Value = keyValue.Value.Addr;
                    dgvRegister.Rows[row].Cells[col + 1].Value = "";
                    if (++row == DGV_REG_ROW_CNT)
                    {
                        col += DGV_REG_COL_CNT / 2;
                        row = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Walks the same column-major layout as InitDgvRegister, stops at the first blank address
        /// cell, and looks up each value by the address text in the cell. The single-register value
        /// is refreshed if its address exists, then the bit buttons follow the selected cell.
        /// </summary>
        private void DisplayRegister()
        {
            int col = 0;
            int row = 0;

            DataGridView dgv = dgvRegister;

            int iRegCnt = Define.RegControl.GetRegCnt(Define.LoginId == Define.LoginIds.Admin);
            for (int i = 0; i < iRegCnt; i++)
            {
                if (dgv.Rows[row].Cells[col].Value == null || (string)dgv.Rows[row].Cells[col].Value == "")
                {
                    break;
                }
                dgv.Rows[row].Cells[col + 1].Value = Define.RegControl.Registers[(string)dgv.Rows[row].Cells[col].Value].Value;
                if (++row == DGV_REG_ROW_CNT)
                {
                    col += DGV_REG_COL_CNT / 2;
                    row = 0;
                }
            }

            if (dgvSingleRegister[0, 0].Value.ToString() != null && dgvSingleRegister[0, 0].Value.ToString() != "" &&
                Define.RegControl.HasRegister(dgvSingleRegister[0, 0].Value.ToString()))
            {
                dgvSingleRegister[1, 0].Value = Define.RegControl.Registers[dgvSingleRegister[0, 0].Value.ToString()].Value;
            }

            SetBitsChecked(dgvRegister, dgv.SelectedCells[0].RowIndex, dgv.SelectedCells[0].ColumnIndex);
        }

        /// <summary>
        /// A cell in an address (even) column is moved to its value column. The hex text is parsed,
        /// so "A5" gives 165. Empty or missing text returns without touching the buttons.
        /// m_bitsFromCode is held so SetBitProcess only recolours and writes nothing back.
        /// </summary>
        private void SetBitsChecked(DataGridView dgv, int row, int col)
        {
            try
            {
                int col_val;
                bool[] flagArr = new bool[8];
                if (col % 2 == 0)
                    col++;

                string str = (string)dgv.Rows[row].Cells[col].Value;

                if (str != "" && str != null)
                {
                    col_val = Convert.ToInt16((string)dgv.Rows[row].Cells[col].Value, 16);
                }
                else
                {
                    col_val = 0;
                    return;
                }

                Function.IntToBinArr(col_val, flagArr);

                m_bitsFromCode = true;
                for (int i = 0; i < 8; i++)
                {
                    m_lsBitVal[i].Checked = flagArr[i];
                }
                m_bitsFromCode = false;
            }
            catch (Exception e)
            {
                PelneMex.SystemLog.ExceptionLog(e);
            }
        }

        private void dgvRegister_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            RegisterCellEndEdit(dgvRegister);

        }

        /// <summary>
        /// Only value (odd) columns are handled. A value beside a blank address is erased. Input is
        /// normalised to two uppercase hex digits ("a" becomes "0A"), with empty or non-hex input
        /// becoming "00". Admins store through ForceSetVal, everyone else through SetVal. The cell
        /// is then rewritten from the register table, so it shows what was stored, not the typed
        /// text.
        /// </summary>
        private void RegisterCellEndEdit(DataGridView dgv)
        {
            try
            {
                m_autoSelectEn = false;
                int rowIdx = dgv.CurrentCell.RowIndex;
                int colIdx = dgv.CurrentCell.ColumnIndex;
                string val;
                string addr;

                if (colIdx % 2 == 0)
                    return;

                if (dgv[colIdx - 1, rowIdx].Value == null || (string)dgv[colIdx - 1, rowIdx].Value == "")
                {
                    dgv[colIdx, rowIdx].Value = "";
                    return;
                }


                addr = dgv[colIdx - 1, rowIdx].Value.ToString();
                val = dgv[colIdx, rowIdx].Value.ToString();

                if (val == "")
                    val = "00";

                try
                {
                    int value = Convert.ToInt16(val, 16);
                    val = string.Format("{0:X2}", value);
                }
                catch (FormatException)
                {
                    val = "00";
                }




                if (Define.LoginId == Define.LoginIds.Admin)
                {
                    Define.RegControl.ForceSetVal(addr, val);
                }
                else
                {
                    Define.RegControl.SetVal(addr, val);
                }

                dgv[colIdx, rowIdx].Value = Define.RegControl.Registers[addr].Value;

                RegisterToSelection();

                m_autoSelectEn = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        void RegisterToSelection()
        {
        }

        /// <summary>
        /// Packs the eight bit buttons into one byte and writes it as two hex digits to the current
        /// register's value cell and to the register table. Writing the cell raises
        /// CellValueChanged, which re-reads the same byte into the buttons with m_bitsFromCode set.
        /// </summary>
        private void ChkBoxToRegister(DataGridView dgv)
        {
            int rowIdx = dgv.CurrentCell.RowIndex;
            int colIdx = dgv.CurrentCell.ColumnIndex;
            string val;
            string addr;
            int iVal;
            bool[] flagArr = new bool[8];

            if (colIdx % 2 == 0)
                colIdx++;

            if (dgv[colIdx - 1, rowIdx].Value == null || (string)dgv[colIdx - 1, rowIdx].Value == "")
                return;

            for (int i = 0; i < 8; i++)
            {
                flagArr[i] = m_lsBitVal[i].Checked;
            }
            iVal = Function.BinArrToInt(flagArr);
            val = string.Format("{0:X2}", iVal);
            dgv[colIdx, rowIdx].Value = val;

            addr = (string)dgv[colIdx - 1, rowIdx].Value;

            if (Define.LoginId == Define.LoginIds.Admin)
            {
                Define.RegControl.ForceSetVal(addr, val);
            }
            else
            {
                Define.RegControl.SetVal(addr, val);
            }
        }

        /// <summary>
        /// Setting Checked from code (SetBitsChecked) also lands here, and then only recolours the
        /// button.
        /// </summary>
        private void SetBitProcess(int idx)
        {
            // The button colour shows the bit state on every change, whether it came from a click
            // or from code.
            if (m_lsBitVal[idx].Checked == true)
            {
                m_lsBitVal[idx].BackColor = SystemColors.Highlight;
                m_lsBitVal[idx].ForeColor = Color.White;
            }
            else
            {
                m_lsBitVal[idx].BackColor = Color.Transparent;
                m_lsBitVal[idx].ForeColor = Color.Black;
            }

            // Only a user click writes back to the register; loads from code leave the register
            // untouched.
            if (m_bitsFromCode == false)
                ChkBoxToRegister(dgvRegister);
            RegisterToSelection();
        }

        /// <summary>
        /// Each handler passes its bit number, which is also the button's index in m_lsBitVal.
        /// </summary>
        private void ChkBox_Val7_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(7);
        }

        private void ChkBox_Val6_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(6);
        }

        private void ChkBox_Val5_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(5);
        }

        private void ChkBox_Val4_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(4);
        }

        private void ChkBox_Val3_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(3);
        }

        private void ChkBox_Val2_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(2);
        }

        private void ChkBox_Val1_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(1);
        }

        private void ChkBox_Val0_CheckedChanged(object sender, EventArgs e)
        {
            SetBitProcess(0);
        }

        /// <summary>
        /// Text starting with "ADDR" has the "ADDR:VALUE" header, line breaks and colons removed,
        /// leaving four hex characters per register. For example, "ADDR:VALUE\r\n01:A5\r\n02:3C"
        /// becomes "01A5023C", length 8, giving 2 registers. Other text is passed on unchanged with
        /// the same length/4 count.
        /// </summary>
        private void ofdRegister_FileOk(object sender, CancelEventArgs e)
        {
            string strData = "";
            using (StreamReader reader = new StreamReader(ofdRegister.FileName))
            {
                strData = reader.ReadToEnd();
            }

            if (strData.StartsWith("ADDR"))
            {
                strData = strData.Replace("ADDR:VALUE", "");
                strData = strData.Replace("\n", "");
                strData = strData.Replace("\r", "");
                strData = strData.Replace(":", "");
            }

            Define.RegControl.SetVals(strData.Length / 4, strData);
            m_autoSelectEn = false;
            DisplayRegister();
            m_autoSelectEn = true;
        }

        /// <summary>
        /// An existing file is deleted first, so the append-mode writer effectively overwrites it.
        /// </summary>
        private void sfdRegister_FileOk(object sender, CancelEventArgs e)
        {
            var strData = Define.RegControl.GetFileSaveStr();

            if (File.Exists(sfdRegister.FileName))
                File.Delete(sfdRegister.FileName);

            using (StreamWriter writer = new StreamWriter(sfdRegister.FileName, true))
            {
                writer.WriteLine(strData);
            }
        }

        /// <summary>
        /// Any previous progress window is closed. The relay-status poll stops so nothing
        /// re-enables controls, and every command is disabled. The new window is placed at the
        /// form's centre and the timeout counter is reset.
        /// </summary>
        private void StartProgress(ProgressMode pm)
        {
            if (m_frmProgress != null)
                m_frmProgress.Close();

            tmrHwStat.Enabled = false;

            BtnDisplay_AllDisable();

            m_progressMode = pm;
            m_frmProgress = new PelneMex.FormProgress(Location.X + (Width / 2), Location.Y + (Height / 2), C_PM_NAME[(int)m_progressMode]);
            m_frmProgress.Show();

            m_iProgressCnt = 0;
        }

        /// <summary>
        /// Does nothing when no operation is pending. On failure, the progress window is replaced
        /// by a modal failure window that blocks until dismissed. Afterwards the mode and counter
        /// reset, the status poll restarts and the buttons are re-enabled.
        /// </summary>
        private void EndProgress(Result rs)
        {
            if (m_progressMode == ProgressMode.None)
                return;

            if (rs == Result.SUCC)
            {
                // Succ;
                SetStatusLabel(C_PM_NAME[(int)m_progressMode] + " succeeded.", false);
                m_frmProgress.Close();
            }
            else if (rs == Result.FAIL)
            {
                // Fail;
                SetStatusLabel(C_PM_NAME[(int)m_progressMode] + " failed.", true);
                m_frmProgress.Close();
                m_frmProgress = new FormProgress(Location.X + (Width / 2), Location.Y + (Height / 2), C_PM_NAME[(int)m_progressMode]);
                m_frmProgress.SetFail();
                m_frmProgress.ShowDialog(this);
            }

            m_progressMode = ProgressMode.None;
            m_iProgressCnt = 0;

            tmrHwStat.Enabled = true;
            BtnDisplay();
        }
        /// <summary>
        /// Same as the overload above, but skipWarning suppresses the modal failure window; the
        /// verify-failure path uses it because it shows its own message box.
        /// </summary>
        private void EndProgress(Result rs, bool skipWarning)
        {
            if (m_progressMode == ProgressMode.None)
                return;

            if (rs == Result.SUCC)
            {
                // Succ;
                SetStatusLabel(C_PM_NAME[(int)m_progressMode] + " succeeded.", false);
                m_frmProgress.Close();
            }
            else if (rs == Result.FAIL)
            {
                // Fail;
                SetStatusLabel(C_PM_NAME[(int)m_progressMode] + " failed.", true);
                m_frmProgress.Close();
                if (skipWarning == false)
                {
                    m_frmProgress = new FormProgress(Location.X + (Width / 2), Location.Y + (Height / 2), C_PM_NAME[(int)m_progressMode]);
                    m_frmProgress.SetFail();
                    m_frmProgress.ShowDialog(this);
                }
            }

            m_progressMode = ProgressMode.None;
            m_iProgressCnt = 0;

            tmrHwStat.Enabled = true;
            BtnDisplay();
        }

        /// <summary>
        /// Sends the reset without starting a progress operation, so no reply is waited for.
        /// </summary>
        private void GM_HWReset_Click(object sender, EventArgs e)
        {
            string strSendData = PacketBase.GetSendPacketString(PacketBase.Kinds.RegHwReset);
            if (SendData(strSendData) == false)
            {
                SystemLog.ERROUT("[Packet Send Fail] [SWReset");
            }
        }
        /// <summary>
        /// The address cell has already been normalised to two hex digits by
        /// DgvSingleRegisterCellEndEdit. The progress is labelled with the I2CRead name, and the
        /// RegSingleRead reply ends it.
        /// </summary>
        private void btnReadSingleReg_Click(object sender, EventArgs e)
        {
            if (dgvSingleRegister[0, 0].Value != null && ((string)dgvSingleRegister[0, 0].Value) != "")
            {
                m_autoSelectEn = false;
                StartProgress(ProgressMode.I2CRead);
                string strData = string.Format("{0}", dgvSingleRegister[0, 0].Value);
                string strSendData = PacketBase.GetSendPacketString(PacketBase.Kinds.RegSingleRead, strData);

                if (SendData(strSendData) == false)
                {
                    SystemLog.ERROUT("[Register read one byte send failed !!][" + strSendData + "]");
                }
            }
            else
            {
                MessageBox.Show("Please enter REGISTER ADDRESS.", "Enter Address", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Address and value are joined into one string: "1A" and "05" are sent as "1A05". The
        /// RegSingleWrite reply ends the progress.
        /// </summary>
        private void btnWriteSingleReg_Click(object sender, EventArgs e)
        {
            if (dgvSingleRegister[0, 0].Value != null && dgvSingleRegister[0, 0].Value.ToString() != ""
                && dgvSingleRegister[1, 0].Value != null && dgvSingleRegister[1, 0].Value.ToString() != "")
            {
                StartProgress(ProgressMode.I2CWrite);
                string strData = string.Format("{0}{1}", dgvSingleRegister[0, 0].Value, dgvSingleRegister[1, 0].Value);
                string strSendData = PacketBase.GetSendPacketString(PacketBase.Kinds.RegSingleWrite, strData);

                if (SendData(strSendData) == false)
                {
                    SystemLog.ERROUT("[Register write one byte send failed !!][" + strSendData + "]");
                }
            }
            else
            {
                MessageBox.Show("Please enter REGISTER ADDRESS and VALUE.", "Enter Address and Value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void dgvSingleRegister_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DgvSingleRegisterCellEndEdit();
        }

        /// <summary>
        /// The edited cell becomes two uppercase hex digits; null or invalid text becomes "00".
        /// When a value is edited and both cells are filled, it is stored with ForceSetVal whatever
        /// the role, and the grid is redrawn. When the address is edited, the matching register is
        /// selected in the main grid.
        /// </summary>
        private void DgvSingleRegisterCellEndEdit()
        {
            int col = dgvSingleRegister.CurrentCellAddress.X;
            string str = (string)dgvSingleRegister[col, 0].Value;

            try
            {
                if (str == null)
                {
                    throw new Exception();
                }

                int value = Convert.ToInt16(str, 16);

                str = string.Format("{0:X2}", value);
            }
            catch (Exception)
            {
                str = "00";
            }
            finally
            {
                dgvSingleRegister[col, 0].Value = str;


                if (col == 1)
                {
                    if (dgvSingleRegister[0, 0].Value != null && dgvSingleRegister[0, 0].Value.ToString() != "" && dgvSingleRegister[1, 0].Value != null && dgvSingleRegister[1, 0].Value.ToString() != "")
                    {
                        string strAddr = dgvSingleRegister[0, 0].Value.ToString();
                        str = str.ToUpper();
                        Define.RegControl.ForceSetVal(strAddr, str);
                        DisplayRegister();
                    }
                }
                else
                {
                    SelectRegister(str);
                }
            }
        }

        /// <summary>
        /// Same column-major walk as DisplayRegister; makes the first address cell whose text
        /// equals addr exactly the current cell, so the case must match.
        /// </summary>
        private void SelectRegister(string addr)
        {
            int col = 0;
            int row = 0;

            DataGridView dgv = dgvRegister;

            int iRegCnt = Define.RegControl.GetRegCnt(Define.LoginId == Define.LoginIds.Admin);

            for (int i = 0; i < iRegCnt; i++)
            {
                if (dgv[col, row].Value == null || (string)dgv[col, row].Value == "")
                {
                    break;
                }

                if (dgv[col, row].Value.ToString() == addr)
                {
                    // Setting CurrentCell raises CellEnter, which updates the name label,
                    // single-register cells and bit buttons.
                    dgv.CurrentCell = dgv[col, row];
                    return;
                }

                // Wraps at the grid's row count (13) to the next Addr column, matching
                // InitDgvRegister.
                if (++row == dgv.Rows.Count)
                {
                    col += DGV_REG_COL_CNT / 2;
                    row = 0;
                }
            }
        }

        /// <summary>
        /// Only one instance is kept in Define.FrmSetI2cAddr; while it exists, another click just
        /// brings it forward.
        /// </summary>
        private void RM_ChangeChipID_Click(object sender, EventArgs e)
        {
            if (Define.FrmSetI2cAddr == null)
            {
                Define.FrmSetI2cAddr = new FormSetI2cAddr();
                Define.FrmSetI2cAddr.Show();
            }
            else
            {
                Define.FrmSetI2cAddr.Select();
            }
        }

        private void HM_About_Click(object sender, EventArgs e)
        {
            FormAbout frm = new FormAbout(Version.VersionStr);
            frm.ShowDialog();
        }

        private void tsmiGraph_Click(object sender, EventArgs e)
        {
            ViewGraph();
        }

        private void tsbtnGraph_Click(object sender, EventArgs e)
        {
            ViewGraph();
        }

        /// <summary>
        /// Does nothing while a graph window is held. Otherwise each of the 13 channels gets the
        /// same series names and axis options. Only series 0 to 2 are enabled and used, each with
        /// its own colour.
        /// </summary>
        private void ViewGraph()
        {
            if (m_frmGraph == null)
            {
                m_frmGraph = new FormGraphEx(DGV_REG_ROW_CNT, "DETAILS", Define.DM_CH_IDX, true, true, 2, "details_graph.dat", true, 2);

                // Initialize chart READ-ONLY values.
                for (int ch = 0; ch < DGV_REG_ROW_CNT; ch++)
                {
                    m_frmGraph.SetSeriesNames(ch, "SEN", "REF", "SEN %");
                    m_frmGraph.SetViewOptionY1(ch, 1500, 4000, 400);
                    m_frmGraph.SetViewOptionY2(ch, 0, 15, 3);
                }

                m_frmGraph.SetAllSeriesEnabled(false);

                m_frmGraph.SetSeriesEnabled(0, true);
                m_frmGraph.SetSeriesEnabled(1, true);
                m_frmGraph.SetSeriesEnabled(2, true);

                m_frmGraph.SetAllSeriesUsed(false);

                m_frmGraph.SetSeriesUsed(0, true);
                m_frmGraph.SetSeriesUsed(1, true);
                m_frmGraph.SetSeriesUsed(2, true);

                m_frmGraph.SetSeriesColor(0, Color.DodgerBlue);
                m_frmGraph.SetSeriesColor(1, Color.Green);
                m_frmGraph.SetSeriesColor(2, Color.Orange);

                m_frmGraph.SetLegendLocation(Docking.Bottom);

                m_frmGraph.Show();
            }
        }

        private void tsmiMonLog_Click(object sender, EventArgs e)
        {
            Define.GV.MonLogEnabled = tsmiMonLog.Checked;
        }

        private void tsmiSysLog_Click(object sender, EventArgs e)
        {
            PelneMex.SystemLog.SysLogEnabled = tsmiSysLog.Checked;
        }

        /// <summary>
        /// Define.FrmSetI2cSpeed refers to the dialog only while it is open modally.
        /// </summary>
        private void tsmiChangeI2cSpeed_Click(object sender, EventArgs e)
        {
            Define.FrmSetI2cSpeed = new FormSetI2cSpeed();
            Define.FrmSetI2cSpeed.ShowDialog();
            Define.FrmSetI2cSpeed = null;
        }

        /// <summary>
        /// The reply is shown in the status bar by the HwReadJigLibVer case in PacketProcess.
        /// </summary>
        private void tsmiJigLibVer_Click(object sender, EventArgs e)
        {
            string strSendData = PacketBase.GetSendPacketString(PacketBase.Kinds.HwReadJigLibVer);
            if (SendData(strSendData) == false)
            {
                SystemLog.ERROUT("[Packet Send Fail] [Hardware status read packet]");
            }

        }

        /// <summary>
        /// Single instance, as with the I2C address window.
        /// </summary>
        private void tsmiSetMonInterval_Click(object sender, EventArgs e)
        {
            if (Define.FrmSetMonInterval == null)
            {
                Define.FrmSetMonInterval = new FormSetMonInterval();
                Define.FrmSetMonInterval.Show();
            }
            else
            {
                Define.FrmSetMonInterval.Select();
            }
        }
        private void dgvRegister_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Mono raises CellEnter before it moves the selection; DisplayBits reads the selection.
            dgvRegister.ClearSelection();
            dgvRegister[e.ColumnIndex, e.RowIndex].Selected = true;

            // Updates the register name, single-register cells, bit buttons and bit labels for the
            // cell now selected.
            DisplayBits();
        }

        private void tsmiClear_Click_1(object sender, EventArgs e)
        {
            ClearRelays();
        }

        /// <summary>
        /// Changes made during Load are skipped, as are header-row events (row -1) and column 0;
        /// any other cell change refreshes the bit panel.
        /// </summary>
        private void dgvRegister_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (m_formShown == false)
            {
                return;
            }

            if(e.RowIndex > -1 && e.ColumnIndex > 0)
            {
                DisplayBits();
            }
        }
        /// <summary>
        /// DisplayRegName runs first because it copies the selected address and value into the
        /// single-register grid.
        /// </summary>
        private void DisplayBits()
        {
            DisplayRegName();
            SetBitsChecked();
            SetBitsNameAndEnabled();
        }

        /// <summary>
        /// Acts only with exactly one cell selected. A value-column selection is moved to its
        /// address column, and a blank address clears the name label.
        /// </summary>
        private void DisplayRegName()
        {
            if (dgvRegister.SelectedCells.Count != 1)
                return;

            DataGridView dgv = dgvRegister;

            int rowIdx = dgv.SelectedCells[0].RowIndex;
            int colIdx = dgv.SelectedCells[0].ColumnIndex;
            string str;
            object addrObj;

            if (colIdx % 2 == 1)
                colIdx--;

            addrObj = dgv.Rows[rowIdx].Cells[colIdx].Value;

            if (addrObj != null && addrObj.ToString() != "")
            {
                str = addrObj.ToString();
                dgvSingleRegister[0, 0].Value = str;
                dgvSingleRegister[1, 0].Value = dgvRegister[colIdx + 1, rowIdx].Value;
                lblRegName.Text = Define.RegControl.GetRegisterName(str);
            }
            else
            {
                lblRegName.Text = "";
            }
        }

        /// <summary>
        /// Unlike the overload, an unparsable or missing value becomes 0, so all eight buttons are
        /// cleared rather than left as they were.
        /// </summary>
        private void SetBitsChecked()
        {
            DataGridView dgv = dgvRegister;

            if (dgv.SelectedCells.Count != 1)
                return;

            int row = dgv.SelectedCells[0].RowIndex;
            int col = dgv.SelectedCells[0].ColumnIndex;
            int col_val;
            bool[] flagArr = new bool[8];

            if (col % 2 == 0)
                col++;

            object addrObj = dgv.Rows[row].Cells[col - 1].Value;

            if (addrObj == null || addrObj.ToString() == "")
                return;

            try
            {
                col_val = Convert.ToInt16(dgv.Rows[row].Cells[col].Value.ToString(), 16);
            }
            catch (Exception)
            {
                col_val = 0;
            }


            Function.IntToBinArr(col_val, flagArr);

            m_bitsFromCode = true;
            for (int i = 0; i < 8; i++)
            {
                m_lsBitVal[i].Checked = flagArr[i];
            }
            m_bitsFromCode = false;
        }

        /// <summary>
        /// Admin gets each bit's name with all buttons enabled. Engineer gets the names, with each
        /// button enabled per the register's bit setting. Other logins get "Bit i" labels only on
        /// enabled buttons. Button i is given the metadata of bit 7 - i. With no address selected,
        /// all buttons are blanked and disabled.
        /// </summary>
        private void SetBitsNameAndEnabled()
        {
            DataGridView dgv = dgvRegister;

            if (dgv.SelectedCells.Count != 1)
                return;

            int row = dgv.SelectedCells[0].RowIndex;
            int col = dgv.SelectedCells[0].ColumnIndex;

            if (col % 2 == 1)
                col--;

            if (dgv.Rows[row].Cells[col].Value != null && dgv.Rows[row].Cells[col].Value.ToString() != "")
            {
                string addr = dgv.Rows[row].Cells[col].Value.ToString();
                for (int i = 0; i < 8; i++)
                {
                    if (Define.LoginId == Define.LoginIds.Admin)
                    {
                        toolTip.SetToolTip(m_lsBitVal[i], Define.RegControl.GetBitName(addr, 7 - i));
                        m_lsBitVal[i].Text = Define.RegControl.GetBitName(addr, 7 - i);
                        m_lsBitVal[i].Enabled = true;
                    }
                    else if (Define.LoginId == Define.LoginIds.Engineer)
                    {
                        toolTip.SetToolTip(m_lsBitVal[i], Define.RegControl.GetBitName(addr, 7 - i));
                        m_lsBitVal[i].Text = Define.RegControl.GetBitName(addr, 7 - i);
                        m_lsBitVal[i].Enabled = Define.RegControl.GetRegisterBitEnabled(addr, 7 - i);
                    }
                    else
                    {
                        m_lsBitVal[i].Enabled = Define.RegControl.GetRegisterBitEnabled(addr, 7 - i);
                        if (m_lsBitVal[i].Enabled)
                        {
                            toolTip.SetToolTip(m_lsBitVal[i], "Bit " + i);
                            m_lsBitVal[i].Text = "Bit " + i;
                        }
                        else
                        {
                            toolTip.SetToolTip(m_lsBitVal[i], "");
                            m_lsBitVal[i].Text = "";
                        }

                    }
                }
            }
            else
            {
                for (int i = 0; i < 8; i++)
                {
                    toolTip.SetToolTip(m_lsBitVal[i], "");
                    m_lsBitVal[i].Text = "";
                    m_lsBitVal[i].Enabled = false;
                }
            }
        }

        /// <summary>
        /// The flag makes FormMain_FormClosed show the login form instead of exiting.
        /// </summary>
        private void tsmiLogout_Click(object sender, EventArgs e)
        {
            m_bLogoutFlag = true;
            Close();
        }
    }
}

/*
 * Tests how packets are built as "@head data#" and how "$...#" replies are parsed into Packet
 * objects and into Define's shared state. That state covers the relays, the register map, the
 * chip's I2C address and the open monitoring-interval dialog. Most tests construct a Packet
 * straight from a reply string. Receive instead runs the real ReceiveThread over queued chunks, to
 * test how replies are framed across reads.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Class.Data;
using PelneMex;
using Xunit;

// Define holds the program's shared state in statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UnitedUI.Tests
{
    public class PacketTests
    {
        /// <summary>
        /// Feeds the chunks through ReceiveThread as serialPort_DataReceived queues them, and
        /// returns the packets it queued for FormMain.
        /// </summary>
        internal static Packet[] Receive(params string[] chunks)
        {
            // Both queues are cleared, so chunks or packets left over from an earlier test are not
            // counted.
            Define.RecvDataQue.Clear();
            Define.RpkQue.Clear();
            foreach (string chunk in chunks)
                Define.RecvDataQue.Enqueue(chunk);

            ReceiveThread rth = new ReceiveThread();
            Thread thread = new Thread(rth.DoWork);
            thread.IsBackground = true;
            thread.Start();
            // Waits up to 5 seconds for the thread to take every chunk. The extra 100 ms then lets
            // the last chunk taken finish parsing before the thread is stopped.
            DateTime until = DateTime.Now.AddSeconds(5);
            while (Define.RecvDataQue.Count > 0 && DateTime.Now < until)
                Thread.Sleep(10);
            Thread.Sleep(100);
            rth.Stop();
            Assert.True(thread.Join(5000), "ReceiveThread did not stop");

            return Define.RpkQue.ToArray();
        }

        [Fact]
        public void RelaysAreSentAndTheJigStatusIsReadBack()
        {
            JigRelay relay = new JigRelay();
            relay.HwVdd = true;
            relay.HwI2c = true;
            // Setting the two relays gives the status byte 06.
            Assert.Equal("@HW06#", PacketBase.GetSendPacketString(PacketBase.Kinds.HwSetRelayStatus, relay.GetHWStr()));

            Define.GV.Relay.Clear();
            // 86 is 80 together with the 06 sent above. The 80 bit is read back as HwIsNewJig.
            Packet pk = new Packet("$HR86#");
            Assert.Equal(PacketBase.Kinds.HwReadRelayStatus, pk.Kind);
            Assert.True(Define.GV.Relay.HwVdd);
            Assert.True(Define.GV.Relay.HwI2c);
            Assert.True(Define.GV.Relay.HwIsNewJig);
            Assert.False(Define.GV.Relay.HwReset);

            // An unparsable status keeps the flags the last reply set.
            new Packet("$HRZZ#");
            Assert.True(Define.GV.Relay.HwVdd);
            Assert.True(Define.GV.Relay.HwIsNewJig);
        }

        [Fact]
        public void RegisterReadIsFramedAndItsReplySetsTheRegisters()
        {
            string readStr = Define.RegControl.GetReadStr();
            // The read string is a count byte, then each register address in order, starting 00 01
            // 02 03, which is two characters per register.
            Assert.Equal(Define.RegControl.TotalRegCnt.ToString("X2") + "00010203", readStr.Substring(0, 10));
            Assert.Equal(2 + Define.RegControl.TotalRegCnt * 2, readStr.Length);
            Assert.Equal("@RR" + readStr + "#", PacketBase.GetSendPacketString(PacketBase.Kinds.RegRead, readStr));

            // Count 02, then two address and value pairs: 00 = 12 and 01 = 5A.
            Packet[] pks = Receive("$RR020012015A#");

            Packet pk = Assert.Single(pks);
            Assert.Equal(PacketBase.Kinds.RegRead, pk.Kind);
            Assert.Equal("S", pk.Succ);
            Assert.Equal("12", Define.RegControl.GetRegisterValue("00"));
            Assert.Equal("5A", Define.RegControl.GetRegisterValue("01"));
        }

        [Fact]
        public void ReceiveThreadFramesRepliesOutOfNoiseAndSplitReads()
        {
            // Noise before '$', even with a '#' in it, is dropped, a frame split over two reads
            // is joined, and a frame whose head is no packet, or that is too short to parse, is
            // not queued.
            Packet[] pks = Receive("#x$RX0", "A3C#$ZZ00#$#$RC", "50#");

            // Only the RX reply, 0A = 3C, and the RC reply survive. Both were joined across
            // chunks.
            Assert.Equal(2, pks.Length);
            Assert.Equal(PacketBase.Kinds.RegSingleRead, pks[0].Kind);
            Assert.Equal("3C", Define.RegControl.GetRegisterValue("0A"));
            Assert.Equal(PacketBase.Kinds.RegReadChipId, pks[1].Kind);
        }

        [Fact]
        public void FailedRegisterReadLeavesTheRegisters()
        {
            Define.RegControl.ForceSetVal("02", "44");

            // The count FF comes with no address data, so the read fails and the registers are
            // kept.
            Packet pk = new Packet("$RRFF#");

            Assert.Equal("F", pk.Succ);
            Assert.Equal(-1, pk.RCount);
            Assert.Equal("44", Define.RegControl.GetRegisterValue("02"));

            // A reply of a class without packets, such as Eeprom, is no register read either.
            pk = new Packet("$EA01023C#");
            Assert.False(pk.IsPacket);
            Assert.Equal(PacketBase.Kinds.PK_NONE, pk.Kind);
            Assert.Equal("44", Define.RegControl.GetRegisterValue("02"));
        }

        [Fact]
        public void RegisterWriteSendsEveryPairAndReadsTheVerifyFailure()
        {
            Define.RegControl.ForceSetVal("00", "12");
            Define.RegControl.ForceSetVal("46", "7E");

            string writeStr = Define.RegControl.GetWriteStr(false);

            Assert.Equal(Define.RegControl.TotalRegCnt.ToString("X2"), writeStr.Substring(0, 2));
            // After the count byte, each register takes four characters, address then value. The
            // map starts at 00 and ends at 46.
            Assert.Equal(2 + Define.RegControl.TotalRegCnt * 4, writeStr.Length);
            Assert.StartsWith("0012", writeStr.Substring(2));
            Assert.EndsWith("467E", writeStr);

            // F, then address 00, the value written (55), and the value read back (12).
            // VerifyResult holds these three parts in that order.
            Packet pk = new Packet("$RWF005512#");
            Assert.Equal(PacketBase.Kinds.RegWrite, pk.Kind);
            Assert.Equal("F", pk.Succ);
            Assert.Equal(new[] { "00", "55", "12" }, pk.VerifyResult);
        }

        [Fact]
        public void SingleRegisterReplySetsThatRegister()
        {
            Packet pk = new Packet("$RX3B81#");

            Assert.Equal(PacketBase.Kinds.RegSingleRead, pk.Kind);
            Assert.Equal("3B", Define.RegControl.SingleByteAddr);
            Assert.Equal("81", Define.RegControl.SingleByteVal);
            Assert.Equal("81", Define.RegControl.GetRegisterValue("3B"));
        }

        [Fact]
        public void JigInformationRepliesAreSplit()
        {
            // The version is 5 characters and the date is 8, and the IC name is what remains.
            Packet pk = new Packet("$HFV1.2320260801TSM12S#");
            Assert.Equal("V1.23", pk.FWVersion);
            Assert.Equal("20260801", pk.FWMakeDate);
            Assert.Equal("TSM12S", pk.FWTargetIC);

            new Packet("$RC6A#");
            Assert.Equal("6A", Define.I2cAddr);
        }

        [Fact]
        public void AnI2cAddressThatCannotBeSentIsNotTaken()
        {
            // No port is open, so SendData fails.
            FormMain main = new FormMain();
            // The address is preset to 6A, so the assert below shows that typing 52 and clicking
            // Set left it unchanged.
            Define.I2cAddr = "6A";
            using (FormSetI2cAddr frm = new FormSetI2cAddr())
            {
                frm.Show();
                ((DataGridView)frm.Controls.Find("dgvChipID", true)[0])[0, 0].Value = "52";
                ((Button)frm.Controls.Find("btnSet", true)[0]).PerformClick();
            }
            main.Dispose();

            Assert.Equal("6A", Define.I2cAddr);
        }

        [Fact]
        public void MonitoringIntervalReplyReachesTheOpenDialog()
        {
            ushort shown = 0;
            using (FormSetMonInterval frm = new FormSetMonInterval())
            {
                // Reading Handle creates the dialog's window handle without showing the dialog.
                IntPtr handle = frm.Handle;
                // The dialog's display delegate is replaced, so the test can capture the value it
                // would show.
                frm.DisplayMonInterval = interval => shown = interval;
                Define.FrmSetMonInterval = frm;
                try
                {
                    new Packet("$MR00C8#");
                }
                finally
                {
                    // The reference is cleared in finally, so later replies do not reach a
                    // disposed dialog.
                    Define.FrmSetMonInterval = null;
                }
            }

            // The reply's 00C8 is 200.
            Assert.Equal(200, shown);
        }
    }
}

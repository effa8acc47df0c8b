/*
 * Decodes the hex payload of one received frame according to its kind and pushes the results into
 * shared state: monitoring data into Define.MonData, register reads into Define.RegControl, relay
 * status into Define.GV.Relay, and chip ID, I2C speed and monitor interval onto forms through
 * Invoke. The constructor hands the raw frame to the base RecvSet; each ExtractPacket method
 * switches on m_PKKind, and any parse error is logged and clears m_bPKData.
 */
using System;

namespace UnitedUI
{
    class Packet : PelneMex.PacketBase
    {
        public byte Channel { get; set; }
        public UInt16 SenCount { get; set; }
        public UInt16 RefCount { get; set; }
        public byte TouchPer { get; set; }

        public Packet(string recvdata) { RecvSet(recvdata); }

        public override void ExtractPacket_Register()
        {
            try
            {
                switch (m_PKKind)
                {
                    case Kinds.RegMonTouch:
                        Define.MonData.SetTouch(m_sData);
                        break;
                    case Kinds.RegMonPercent:
                        // Payload layout: chars 0-1 channel, 2-5 sensing count, 6-9 reference
                        // count, 10-11 percent byte. E.g. "030100008032" gives channel 3, counts
                        // 256 and 128 and byte 50, which SetDetails turns into 2.50.
                        Channel = Convert.ToByte(m_sData.Substring(0, 2), 16);
                        SenCount = Convert.ToUInt16(m_sData.Substring(2, 4), 16);
                        RefCount = Convert.ToUInt16(m_sData.Substring(6, 4), 16);
                        TouchPer = Convert.ToByte(m_sData.Substring(10, 2), 16);
                        Define.MonData.SetDetails(this);
                        break;
                    case Kinds.RegReadBaseInfo:
                    case Kinds.RegRead:
                        // The first two hex digits are a count; "FF" (255) or 0 marks failure with
                        // count -1, and a positive count takes the rest as register data. SetVals
                        // runs either way, with m_sRegData unchanged on failure.
                        m_iRCnt = Convert.ToInt16(m_sData.Substring(0, 2), 16);

                        if (m_sData.Substring(0, 2) == "FF" || m_iRCnt == 0)
                        {
                            m_iRCnt = -1;
                            m_sSucc = "F";
                        }

                        if (m_iRCnt > 0)
                        {
                            m_sSucc = "S";
                            m_sRegData = m_sData.Substring(2);
                        }
                        Define.RegControl.SetVals(m_iRCnt, m_sRegData);
                        break;
                    case Kinds.RegSingleRead:
                        m_sSucc = "S";
                        // Chars 0-1 are the address and 2-3 the value, which is then forced into
                        // the stored register.
                        Define.RegControl.SingleByteAddr = m_sData.Substring(0, 2);
                        Define.RegControl.SingleByteVal = m_sData.Substring(2, 2);
                        Define.RegControl.ForceSetVal(Define.RegControl.SingleByteAddr, Define.RegControl.SingleByteVal);
                        break;
                    case Kinds.RegWrite:
                        // One flag character comes first, then three 2-digit values at offsets 1,
                        // 3 and 5.
                        m_sSucc = m_sData.Substring(0, 1);
                        VerifyResult[0] = m_sData.Substring(1, 2);
                        VerifyResult[1] = m_sData.Substring(3, 2);
                        VerifyResult[2] = m_sData.Substring(5, 2);
                        break;
                    case Kinds.RegReadChipId:
                    case Kinds.RegWriteChipId:
                        // The whole payload is stored, and shown through Invoke only while the
                        // form exists, so the delegate runs on the form's thread.
                        Define.I2cAddr = m_sData;
                        if (Define.FrmSetI2cAddr != null)
                        {
                            Define.FrmSetI2cAddr.Invoke(Define.GV.delDisplayChipId, m_sData);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // A short or malformed payload ends up here: the frame is logged and m_bPKData
                // cleared instead of the exception escaping.
                PelneMex.SystemLog.ERROUT(string.Format("[Packet][_set_pk() : {0}]", m_sData));
                PelneMex.SystemLog.ERROUT(ex.ToString());
                m_bPKData = false;
            }
        }

        public override void ExtractPacket_Hardware()
        {
            try
            {
                switch (m_PKKind)
                {
                    case Kinds.HwReadRelayStatus:
                        Define.GV.Relay.Set(m_sData);
                        break;
                    case Kinds.HwReadJigFwVer:
                        // Fixed layout: 5 chars of version, 8 chars of date, and the remainder as
                        // target IC.
                        m_sFWVer = m_sData.Substring(0, 5);
                        m_sMakeDate = m_sData.Substring(5, 8);
                        m_sFWTargetIC = m_sData.Substring(13);
                        break;
                    case Kinds.HwReadJigLibVer:
                        m_jigLibVer = m_sData;
                        break;

                    case Kinds.HwReadJigI2cSpeed:
                    case Kinds.HwSetJigI2cSpeed:
                        // The payload is a hex number, e.g. "0190" gives 400, shown on the speed
                        // form if it is open.
                        m_jigI2cSpeed = Convert.ToUInt16(m_sData, 16);
                        if (Define.FrmSetI2cSpeed != null)
                        {
                            Define.FrmSetI2cSpeed.Invoke(Define.GV.delDisplaySpeed, m_jigI2cSpeed);
                        }
                        break;
                    case Kinds.HwReadJigI2cAddr:
                    case Kinds.HwSetJigI2cAddr:
                        Define.I2cAddr = m_sData;
                        break;
                }
            }
            catch (Exception ex)
            {
                PelneMex.SystemLog.ERROUT(string.Format("[Packet][_set_pk() : {0}]", m_sData));
                PelneMex.SystemLog.ERROUT(ex.ToString());
                m_bPKData = false;
            }
        }

        public override void ExtractPacket_Monitoring()
        {
            try
            {
                switch (m_PKKind)
                {
                    case Kinds.MonSetMonInterval:
                    case Kinds.MonReadMonInterval:
                        // Uses the same hex decoding as the I2C speed; the form's own
                        // DisplayMonInterval delegate shows it.
                        m_monInterval = Convert.ToUInt16(m_sData, 16);
                        if (Define.FrmSetMonInterval != null)
                        {
                            Define.FrmSetMonInterval.Invoke(Define.FrmSetMonInterval.DisplayMonInterval, m_monInterval);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                PelneMex.SystemLog.ERROUT(string.Format("[Packet][_set_pk() : {0}]", m_sData));
                PelneMex.SystemLog.ERROUT(ex.ToString());
                m_bPKData = false;
            }
        }
    }
}

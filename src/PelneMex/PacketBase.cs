/*
 * Parses received jig strings and builds outgoing command strings for a protocol whose packets
 * carry a two-letter head. RecvSet splits a received string into a head and a payload. It maps the
 * head's first letter to a Classes value and the full head to a Kinds value, then calls three
 * abstract extract methods that derived classes implement. These steps pass state through
 * protected fields, so they have to run in the order RecvSet uses. GetSendPacketString is static
 * and works the other way, turning a Kinds value and an optional argument into a framed command
 * such as "@RTE#".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PelneMex
{
    #region PacketBase 

    /// <summary>
    /// 통신 내부 패킷 처리
    /// </summary>
    abstract class PacketBase
    {
        #region ENUM

        /// <summary>
        /// 패킷 Class Enum
        /// </summary>
        public enum Classes
        {
            /// <summary>
            /// None is used when the head's first letter is not a key of m_dicClass. Eeprom, Test
            /// and Debug are recognised as classes, but GetPacketKind gives them no kind.
            /// </summary>
            None = -1
            , Eeprom = 0
            , Register = 1
            , Monitor = 2
            , HW = 3
            , Test = 4
            , Debug = 5
        }

        /// <summary>
        /// 패킷 종류 Enum
        /// </summary>
        public enum Kinds
        {
            /// <summary>
            /// Apart from PK_NONE, each number is also the position of the kind's head in
            /// m_dicPacket, and GetSendPacketString uses that position to find the head. A new kind
            /// therefore has to be added at the same position in both lists.
            /// </summary>
            PK_NONE = -1
            , RegReadBaseInfo = 0
            , RegReadChipId = 1          // IC Module Number, IC Chip ID
            , RegHwReset = 2
            , RegWriteChipId = 3           // Write Chip ID
            , RegSwReset = 4
            , RegReadJigEeprom = 5       // Jig의 EEPROM 읽기
            , RegWriteJigEeprom = 6      // Jig의 EEPROM 쓰기
            , RegWriteIcEeprom = 7       // IC의 Preserve된 Eeprom 영역 읽기 및 쓰기
            , RegMonMfm = 8
            , RegClearIcEeprom = 9
            , RegMonPercentOneCh = 10
            , RegMonPercent = 11
            , RegRead = 12
            , RegMonTouch = 13
            , RegVerifyIcEeprom = 14
            , RegWrite = 15
            , RegSingleRead = 16
            , RegSingleWrite = 17
            , MonReadMonInterval = 18
            , MonSetMonInterval = 19
            , HwReadRelayStatus = 20    // 릴레이 상태
            , HwSetRelayStatus = 21     // 릴레이 On/Off
            , HwReadJigFwVer = 22        // Jig FW 버전
            , HwReadJigLibVer = 23       // Jig Lib 버전
            , HwReadJigI2cSpeed = 24     // Jig I2C 통신속도
            , HwSetJigI2cSpeed = 25      // Jig I2C 통신속도 변경
            , HwReadJigI2cAddr = 26
            , HwSetJigI2cAddr = 27
        }

        #endregion

        #region Class Dictionaries

        /// <summary>
        /// Class Dic key는 패킷 Head의 첫 문자
        /// </summary>
        public static Dictionary<string, Classes> m_dicClass = new Dictionary<string, Classes>
        {
            { "E", Classes.Eeprom }
            ,{ "R", Classes.Register }
            ,{ "M", Classes.Monitor }
            ,{ "H", Classes.HW }
            ,{ "T", Classes.Test }
            ,{ "D", Classes.Debug }
        };

        /// <summary>
        /// 패킷 종류 Enum 은 DicKey로 사용
        /// </summary>
        protected static Dictionary<string, Kinds> m_dicPacket = new Dictionary<string, Kinds>
        {
              {"RA", Kinds.RegReadBaseInfo}
            , {"RC", Kinds.RegReadChipId}
            , {"RD", Kinds.RegHwReset}
            , {"RH", Kinds.RegWriteChipId}
            , {"RI", Kinds.RegSwReset}
            , {"RJ", Kinds.RegReadJigEeprom}
            , {"RK", Kinds.RegWriteJigEeprom}
            , {"RL", Kinds.RegWriteIcEeprom}
            , {"RM", Kinds.RegMonMfm}
            , {"RN", Kinds.RegClearIcEeprom}
            , {"RO", Kinds.RegMonPercentOneCh}
            , {"RP", Kinds.RegMonPercent}
            , {"RR", Kinds.RegRead}
            , {"RT", Kinds.RegMonTouch}
            , {"RV", Kinds.RegVerifyIcEeprom}
            , {"RW", Kinds.RegWrite}
            , {"RX", Kinds.RegSingleRead}
            , {"RY", Kinds.RegSingleWrite}
            , {"MR", Kinds.MonReadMonInterval}
            , {"MW", Kinds.MonSetMonInterval}
            , {"HR", Kinds.HwReadRelayStatus}
            , {"HW", Kinds.HwSetRelayStatus}
            , {"HF", Kinds.HwReadJigFwVer}
            , {"HL", Kinds.HwReadJigLibVer}
            , {"HD", Kinds.HwReadJigI2cSpeed}
            , {"HP", Kinds.HwSetJigI2cSpeed}
            , {"HI", Kinds.HwReadJigI2cAddr}
            , {"HS", Kinds.HwSetJigI2cAddr}
        };

        #endregion

        #region Members
        /// <summary>
        /// True only when the head's first letter picked Register, Monitor or HW and the full head
        /// matched a case in that class's switch.
        /// </summary>
        protected bool m_bPKData;               // 패킷여부
        protected string m_sRecv;               // 수신 데이터
        protected Classes m_PKClass;            // 패킷 Class
        protected Kinds m_PKKind;               // 패킷 종류
        protected string m_sHead;               // 패킷 Head
        protected string m_sData;               // 패킷 데이터
        protected string m_sChStr;              // 채널
        protected string m_sPercent;            // 진행률
        protected int m_iRCnt;                  // 레지스터 재시도 카운트
        protected string m_sRegData;            // 읽어드린 내용
        protected int m_iMfmNo;
        protected string m_sSucc;
        protected string m_sFWVer;              // 펌웨어 버전
        protected string m_sMakeDate;           // 펌웨어 날짜
        protected string m_sFWTargetIC;         // 펌웨어가 지원하는 IC 타입
        protected string m_jigLibVer;           // 지그 Lib. 버전
        protected ushort m_jigI2cSpeed;         // 지그 I2C 통신속도
        protected ushort m_monInterval;         // 모니터링 주기

        /// <summary>
        /// Unlike the other values here, this one has a public setter, so code outside the packet
        /// classes can change it too.
        /// </summary>
        public string JigLibVer      // 지그 Lib. 버전
        {
            get { return m_jigLibVer; }
            set { m_jigLibVer = value; }
        }
        /// <summary>
        /// 패킷여부
        /// </summary>
        public bool IsPacket
        {
            get { return m_bPKData; }
        }

        /// <summary>
        /// 패킷종류
        /// </summary>
        public Kinds Kind
        {
            get { return m_PKKind; }
        }        
        /// <summary>
        /// 채널(다운로드)
        /// </summary>
        public string ChannelStr
        {
            get { return m_sChStr; }
        }

        /// <summary>
        /// 진행률(다운로드)
        /// </summary>
        public string Percent
        {
            get { return m_sPercent; }
        }

        /// <summary>
        /// 레지스터 재시도 카운트
        /// </summary>
        public int RCount
        {
            get { return m_iRCnt; }
        }

        /// <summary>
        /// 읽어드린 내용
        /// </summary>
        public string RegData
        {
            get { return m_sRegData; }
        }

        /// <summary>
        /// Succ(다운로드, 쓰기, 시리얼연결되면 모두 사용
        /// </summary>
        public string Succ
        {
            get { return m_sSucc; }
        }

        /// <summary>
        /// 펌웨어 버전
        /// </summary>
        public string FWVersion
        {
            get { return m_sFWVer; }
        }

        /// <summary>
        /// 펌웨어 날짜
        /// </summary>
        public string FWMakeDate
        {
            get { return m_sMakeDate; }
        }

        /// <summary>
        /// 펌웨어가 지원하는 IC 타입
        /// </summary>
        public string FWTargetIC
        {
            get { return m_sFWTargetIC; }
        }

        /// <summary>
        /// Verify를 위한 결과
        /// </summary>
        public string[] VerifyResult { get; } = new string[3];
        #endregion

        #region Abstract Functions        
        /// <summary>
        /// 하드웨어 관련 데이터 추출
        /// </summary>
        public abstract void ExtractPacket_Hardware();

        /// <summary>
        /// 모니터링 관련 데이터 추출
        /// </summary>
        public abstract void ExtractPacket_Monitoring();

        /// <summary>
        /// 레지스터 관련 데이터 추출
        /// </summary>
        public abstract void ExtractPacket_Register();
        #endregion

        /// <summary>
        /// Nothing is initialised here, so until a derived class calls RecvSet, Kind reads as the
        /// enum's zero value RegReadBaseInfo rather than PK_NONE, and IsPacket is false.
        /// </summary>
        protected PacketBase() { }

        #region Protected Functions
        /// <summary>
        /// 수신데이터 패킷 분석
        /// </summary>
        /// <param name="recvdata"></param>
        protected void RecvSet(string recvdata)
        {
            m_sRecv = recvdata;

            // Index 0 is skipped as the frame's lead character, and the next two characters form
            // the head; for "@RR0102#" the head is "RR". A string shorter than three characters
            // makes Substring throw.
            m_sHead = m_sRecv.Substring(1, 2);

            // The class must be found before the kind, because GetPacketKind switches on
            // m_PKClass.
            GetPacketClass();
            GetPacketKind();

            // Length minus four drops the lead character, the two head characters and one trailing
            // character. For "@RR0102#" (length 8) this gives Substring(3, 4) = "0102". A string
            // of length three gets its head parsed, but this call then throws because the length
            // is negative.
            m_sData = m_sRecv.Substring(3,
                                        m_sRecv.Length - 2 - 2);

            // Runs after m_sData is set, so the extract methods see this packet's payload. It also
            // runs when IsPacket is false.
            ExtractPacket();
        }

        /// <summary>
        /// 수신 패킷 데이터 추출
        /// </summary>
        private void ExtractPacket()
        {
            // All three run in this order for every received string, whatever its class. The base
            // class does no filtering, so choosing what to extract by Kind is left to each
            // override.
            ExtractPacket_Hardware();
            ExtractPacket_Register();
            ExtractPacket_Monitoring();
        }

        /// <summary>
        /// 패킷 종류판별
        /// </summary>
        private void GetPacketKind()
        {
            // Only the Register, Monitor and HW classes set m_bPKData and m_PKKind. Other classes
            // are no packet and of no kind.
            m_bPKData = false;
            // Resetting first means a string of an unhandled class clears the kind left by the
            // previous packet instead of keeping it.
            m_PKKind = Kinds.PK_NONE;
            switch (m_PKClass)
            {
                case Classes.None:
                    break;

                case Classes.Eeprom:
                    break;

                case Classes.Register:
                    SetPacketKind_Register();
                    break;

                case Classes.Monitor:
                    SetPacketKind_Monitoring();
                    break;

                case Classes.HW:
                    SetPacketKind_Hardware();
                    break;

                case Classes.Test:
                    break;

                case Classes.Debug:
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// 패킷 Class Enum 가져오기
        /// </summary>
        private void GetPacketClass()
        {
            // The class comes from the head's first letter only; for example, "HF" gives HW, and
            // an unknown letter gives None.
            if (m_dicClass.ContainsKey(m_sHead.Substring(0, 1)))
                m_PKClass = m_dicClass[m_sHead.Substring(0, 1)];
            else
                m_PKClass = Classes.None;
        }

        /// <summary>
        /// 레지스터 패킷 처리
        /// </summary>
        private void SetPacketKind_Register()
        {
            // Set true up front; default turns it back off, so it ends true only when a case
            // matched. Heads RJ, RK, RL, RN and RV are not cases here, so they end with IsPacket
            // false and Kind PK_NONE, although m_dicPacket lists them.
            m_bPKData = true;

            switch (m_sHead)
            {
                case "RO":
                    m_PKKind = Kinds.RegMonPercentOneCh;
                    break;
                case "RP":
                    m_PKKind = Kinds.RegMonPercent;
                    break;                
                case "RR":
                    m_PKKind = Kinds.RegRead;
                    break;
                case "RT":
                    m_PKKind = Kinds.RegMonTouch;
                    break;              
                case "RW":
                    m_PKKind = Kinds.RegWrite;
                    break;
                case "RX":
                    m_PKKind = Kinds.RegSingleRead;
                    break;
                case "RY":
                    m_PKKind = Kinds.RegSingleWrite;
                    break;                
                case "RA":
                    m_PKKind = Kinds.RegReadBaseInfo;
                    break;
                case "RC":
                    m_PKKind = Kinds.RegReadChipId;
                    break;
                case "RH":
                    m_PKKind = Kinds.RegWriteChipId;
                    break;
                case "RD":
                    m_PKKind = Kinds.RegHwReset;
                    break;
                case "RI":
                    m_PKKind = Kinds.RegSwReset;
                    break;
                case "RM":
                    m_PKKind = Kinds.RegMonMfm;
                    break;
                
                default:
                    m_bPKData = false;
                    break;
            }
        }

        /// <summary>
        /// 모니터링 패킷 처리
        /// </summary>
        private void SetPacketKind_Monitoring()
        {
            // As in the register switch, true is kept only for MR and MW; any other M head leaves
            // IsPacket false and Kind PK_NONE.
            m_bPKData = true;

            switch (m_sHead)
            {
                case "MR":
                    m_PKKind = Kinds.MonReadMonInterval;
                    break;
                case "MW":
                    m_PKKind = Kinds.MonSetMonInterval;
                    break;

                default:
                    m_bPKData = false;
                    break;
            }
        }

        /// <summary>
        /// 하드웨어 패킷 처리
        /// </summary>
        private void SetPacketKind_Hardware()
        {
            // True is kept only for the eight heads below; any other H head leaves IsPacket false
            // and Kind PK_NONE.
            m_bPKData = true;

            switch (m_sHead)
            {
                case "HR":
                    m_PKKind = Kinds.HwReadRelayStatus;
                    break;
                case "HW":
                    m_PKKind = Kinds.HwSetRelayStatus;
                    break;
                case "HF":
                    m_PKKind = Kinds.HwReadJigFwVer;
                    break;
                case "HL":
                    m_PKKind = Kinds.HwReadJigLibVer;
                    break;
                case "HD":
                    m_PKKind = Kinds.HwReadJigI2cSpeed;
                    break;
                case "HP":
                    m_PKKind = Kinds.HwSetJigI2cSpeed;
                    break;
                case "HI":
                    m_PKKind = Kinds.HwReadJigI2cAddr;
                    break;
                case "HS":
                    m_PKKind = Kinds.HwSetJigI2cAddr;
                    break;
                default:
                    m_bPKData = false;
                    break;
            }
        }
        #endregion

        /// <summary>
        /// 송신데이터(명령어) 생성하기
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public static string GetSendPacketString(params object[] args)
        {
            string sPKData = "";
            // The head is found by position: the kind's int value indexes m_dicPacket in its
            // listed order. For example, RegRead (12) picks the thirteenth entry, "RR". args[0]
            // has to be a boxed Kinds or int, and PK_NONE (-1) makes ElementAt throw.
            string headString = m_dicPacket.ElementAt((int)args[0]).Key;
            Kinds PKKind = (Kinds)args[0];

            switch (PKKind)
            {
                #region 데이터만 있는 케이스
                case Kinds.RegReadBaseInfo:
                case Kinds.RegWriteChipId:
                case Kinds.RegRead:
                case Kinds.RegWrite:
                case Kinds.RegSingleRead:
                case Kinds.RegSingleWrite:
                case Kinds.MonSetMonInterval:
                case Kinds.HwSetRelayStatus:
                case Kinds.HwSetJigI2cSpeed:
                case Kinds.HwSetJigI2cAddr:
                    // args[1] must be a string for these kinds and is copied as it is, so
                    // formatting the payload is up to the caller. A missing second argument
                    // throws.
                    sPKData = (string)args[1];
                    break;
                #endregion

                #region Enable/Disable만 동작하는 케이스
                case Kinds.RegMonMfm:

                case Kinds.RegMonPercentOneCh:
                case Kinds.RegMonPercent:
                case Kinds.RegMonTouch:
                    // args[1] must be a bool: true gives "E" and false gives "D". For example,
                    // GetSendPacketString(Kinds.RegMonTouch, true) returns "@RTE#".
                    sPKData = ((bool)args[1]) ? "E" : "D";
                    break;
                #endregion

                // Kinds with no payload, such as HwReadJigFwVer, send only the head, giving
                // "@HF#". Any extra arguments are ignored.
                default:
                    break;
            }

            // The frame is "@", then the head, the payload and "#". This is the same shape RecvSet
            // takes apart by skipping one lead character and one trailing character.
            return "@" + headString + sPKData + "#";
        }
    }
    #endregion
}

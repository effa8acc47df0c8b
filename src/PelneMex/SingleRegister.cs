using System;

namespace PelneMex
{
    /// <summary>
    /// 레지스터 값과 레지스터에 대한 정보
    /// </summary>
    class SingleRegister
    {
        #region Members        

        #region Members - 변수들
        private string m_addr = "";           // 레지스터 주소
        private string m_value = "";          // 레지스터 값
        private bool m_adminOnly = false;     // Admin 계정인경우만 R/W 허용하는지

        public bool IsPreserve { get { return m_isPreserve; } }
        /// <summary>
        /// Only the second constructor below sets a name. The two-argument constructor leaves this
        /// false and the name empty.
        /// </summary>
        private bool m_isPreserve = false;    // Preserve 기능이 있는지, True인경우 Reset시에도 값을 유지해야함

        public string RegName { get { return m_regName; } }
        private string m_regName = "";        // 각 레지스터 기능 요약정보

        public string Addr
        {
            get
            {
                return m_addr;
            }
        }

        public string Value
        {
            get
            {
                return m_value;
            }
        }

        public bool AdminOnly
        {
            get
            {
                return m_adminOnly;
            }
        }        

        public string[] BitName
        {
            get { return m_bitName; }
        }
        
        public bool[] BitEnabled
        {
            set
            {
                m_bitEnabled = value;
            }
            get
            {
                return m_bitEnabled;
            }
        }

        private string[] m_bitName = new string[8];      // Bit Name Array
        private bool[] m_bitEnabled = new bool[8];    // Bit Enable Array Bit0 ~ Bit7까지 총 8개
        #endregion
        #endregion

        #region Constructor
        /// <summary>
        /// 초기화 생성자
        /// </summary>
        /// <param name="addr"></param>
        /// <param name="value"></param>
        /// <param name="adminOnly"></param>
        /// <param name="isPreserve"></param>
        /// <param name="bitNames"></param>
        public SingleRegister(string addr, string value, bool adminOnly, bool isPreserve, string[] bitNames)
        {
            m_addr = addr;
            m_value = value;
            m_adminOnly = adminOnly;
            m_isPreserve = isPreserve;

            // bitNames must hold at least 8 entries or this throws. All bits start out enabled.
            for (int i = 0; i < 8; i++)
            {
                m_bitName[i] = bitNames[i];
                m_bitEnabled[i] = true;
            }
        }

        /// <summary>
        /// 초기화 생성자
        /// </summary>
        /// <param name="addr"></param>
        /// <param name="adminOnly"></param>
        /// <param name="isPreserve"></param>
        /// <param name="regName"></param>
        /// <param name="bitNames"></param>
        public SingleRegister(string addr, bool adminOnly, bool isPreserve, string regName, string[] bitNames)
        {
            m_addr = addr;
            // A register built this way starts at "00" until it is read or written.
            m_value = "00";
            m_adminOnly = adminOnly;
            m_isPreserve = isPreserve;
            m_regName = regName;

            for (int i = 0; i < 8; i++)
            {
                m_bitName[i] = bitNames[i];
                m_bitEnabled[i] = true;
            }
        }

        /// <summary>
        /// 초기화 생성자
        /// </summary>
        /// <param name="addr"></param>
        /// <param name="value"></param>
        public SingleRegister(string addr, string value)
        {
            m_addr = addr;
            m_value = value;
            m_adminOnly = false;

            for (int i = 0; i < 8; i++)
            {
                m_bitName[i] = "";
                m_bitEnabled[i] = true;
            }
        }
        #endregion

        #region Set_Val
        /// <summary>
        /// 레지스터에 Value를 설정하는 함수 - 비활성화된 비트는 기존 값 유지
        /// </summary>
        /// <param name="val"></param>
        public void SetVal(string val)
        {
            int nTmp;
            bool[] arrTmp = new bool[8];
            bool[] arrVal = new bool[8];
            try
            {
                // A value that is not hex throws, and the catch keeps the old value. Values of
                // 8000 or above also overflow Int16.
                nTmp = Convert.ToInt16(val, 16);
                Function.IntToBinArr(nTmp, arrTmp, 8);

                nTmp = Convert.ToInt16(m_value, 16);
                Function.IntToBinArr(nTmp, arrVal, 8);

                for (int i = 0; i < 8; i++)
                {
                    // The enabled flags are read in reverse, so bit-enabled index 7-i guards array
                    // position i. A disabled bit keeps its current value.
                    if (!m_bitEnabled[7 - i])
                        arrTmp[i] = arrVal[i];
                }

                nTmp = Function.BinArrToInt(arrTmp, 8);

                // The result is always stored as two upper-case hex digits.
                m_value = nTmp.ToString("X2");
            }
            catch (Exception ex)
            {
                SystemLog.ERROUT(ex.Message);
                SystemLog.ERROUT(ex.StackTrace);
            }
        }
        /// <summary>
        /// Read Packet 같은 경우 값을 그대로 셋팅해주어야 하기 때문에, Preserve 영역을 체크하지 않도록 함.
        /// </summary>
        /// <param name="val"></param>
        public void ForceSetVal(string val)
        {
            // No format check is made here. The string is stored exactly as received.
            m_value = val;
        }
        #endregion        
    }
}

using System;
using System.Collections.Generic;

namespace PelneMex
{
    /// <summary>
    /// Register
    /// </summary>
    abstract class RegisterBase
    {
        #region Members        
        #region Members - Dictionaries
        /// <summary>
        /// Register Dictionary - key="Register Addr"
        /// </summary>
        protected Dictionary<string, SingleRegister> m_dicReg
            = new Dictionary<string, SingleRegister>();

        /// <summary>
        /// Register Dictionary
        /// </summary>
        public Dictionary<string, SingleRegister> Registers
        {
            get { return m_dicReg; }
        }
        #endregion

        public string SingleByteAddr { get; set; }
        public string SingleByteVal { get; set; }

        private int m_iAdminRegCnt = 0;
        protected int m_iTotalRegCnt = 0;        

        /// <summary>
        /// 전체 레지스터 갯수
        /// </summary>
        public int TotalRegCnt
        {
            get { return m_iTotalRegCnt; }
        }
        #endregion

        /// <summary>
        /// Base 생성자
        /// </summary>
        public RegisterBase()
        {
            // These abstract methods run from the base constructor, before any derived constructor
            // body. Derived fields they use must therefore be initialised in their declarations.
            RegistRegisters();      // 레지스터 등록
            SetBitEnabled();        // 비트 활성화/비활성화 설정

            // The counts are fixed here. Registers added to m_dicReg later are not counted in
            // TotalRegCnt, GetRegCnt or GetReadStr.
            m_iTotalRegCnt = m_dicReg.Count;
            foreach (SingleRegister reg in m_dicReg.Values)
            {
                if (reg.AdminOnly)
                    m_iAdminRegCnt++;
            }
        }


        public int GetRegCnt(bool isAdmin)
        {
            int nRetVal;

            if (isAdmin)
            {
                nRetVal = m_iTotalRegCnt;
            }
            else
            {
                // Non-admin users see the total minus the admin-only count.
                nRetVal = m_iTotalRegCnt - m_iAdminRegCnt;
            }

            return nRetVal;
        }

        #region Abstract Functions
        /// <summary>
        /// 각 모델별 레지스터 및 비트-이름 등록
        /// </summary>
        public abstract void RegistRegisters();

        /// <summary>
        /// 각 모델별 비트활성화/비활성화
        /// </summary>
        public abstract void SetBitEnabled();
        #endregion        

        #region Register Methods

        /// <summary>
        /// 레지스터 값 설정 - Preserve영역은 반영하지 않음
        /// </summary>
        /// <param name="addr"></param>
        /// <param name="value"></param>
        public void SetVal(string addr, string value)
        {
            if (!m_dicReg.ContainsKey(addr))
                return;

            // SetVal keeps the bits that are disabled. ForceSetVal below overwrites the whole
            // value.
            m_dicReg[addr].SetVal(value);
        }

        /// <summary>
        /// 레지스터 값 설정 - Preserve 영역 반영(Read시 사용)
        /// </summary>
        /// <param name="addr"></param>
        /// <param name="value"></param>
        public void ForceSetVal(string addr, string value)
        {
            if (!m_dicReg.ContainsKey(addr))
                return;

            m_dicReg[addr].ForceSetVal(value);
        }

        /// <summary>
        /// Addr / Value 세트로 값 설정
        /// </summary>
        /// <param name="cnt"></param>
        /// <param name="data"></param>
        public void SetVals(int cnt, string data)
        {
            try
            {
                // Each entry is four characters, a two-character address then a two-character
                // value. For example, cnt 2 with "10A511FF" sets register 10 to A5 and register 11
                // to FF.
                for (int i = 0; i < cnt; i++)
                {
                    string addr = data.Substring(i * 4, 2);   // 대상
                    string val = data.Substring(i * 4 + 2, 2);

                    // An unknown address or short data throws, which is caught below. Pairs
                    // already applied before the throw stay set.
                    m_dicReg[addr].ForceSetVal(val);
                }
            }
            catch (Exception ex)
            {
                SystemLog.ERROUT(String.Format("[{0}][SetVals({1},{2})]", ToString(), cnt, data));
                SystemLog.ERROUT(ex.ToString());
            }
        }

        /// <summary>
        /// 레지스터 이름을 반환
        /// </summary>
        /// <param name="addr">반환할 데이터의 addr</param>
        /// <returns></returns>
        public string GetRegisterName(string addr)
        {
            if (addr == null || addr == "")
                return "";

            if (m_dicReg.ContainsKey(addr))
            {
                return m_dicReg[addr].RegName;
            }

            return "";
        }

        /// <summary>
        /// 레지스터 값을 반환
        /// </summary>
        /// <param name="addr">반환할 데이터의 addr</param>
        /// <returns></returns>
        public string GetRegisterValue(string addr)
        {
            if (addr == null || addr == "")
                return "";

            if (m_dicReg.ContainsKey(addr))
            {
                return m_dicReg[addr].Value;
            }

            return "";
        }
        
        /// <summary>
        /// n번째 비트활성화 여부 반환
        /// </summary>
        /// <param name="addr"></param>
        /// <param name="index">인덱스</param>
        /// <returns></returns>
        public bool GetRegisterBitEnabled(string addr, int index)
        {
            if (addr == null || addr == "")
                return false;            

            // The index must be 0..7. Any other index throws, even for a known address.
            return m_dicReg.ContainsKey(addr) ? m_dicReg[addr].BitEnabled[index] : false;
        }

        /// <summary>
        /// n번째 비트의 문구 반환
        /// </summary>
        /// <param name="addr"></param>
        /// <param name="index">인덱스</param>
        /// <returns></returns>
        public string GetBitName(string addr, int index)
        {
            if (addr == null || addr == "")
                return "";

            if (m_dicReg.ContainsKey(addr))
            {
                // The index must be 0..7, the same as for BitEnabled.
                return m_dicReg[addr].BitName[index];
            }

            return "";
        }

        #endregion

        #region Registers --> str

        /// <summary>
        /// Write용 전체 문자열 반환
        /// </summary>
        /// <param name="writePreserveReg"></param>
        /// <returns></returns>
        public string GetWriteStr(bool writePreserveReg)
        {
            int nTotalCount = 0;
            string sDataStr = "";

            // The count is written before the pairs, so it must be counted in the same pass that
            // builds the string.
            if (writePreserveReg)
            {
                foreach (KeyValuePair<string, SingleRegister> item in m_dicReg)
                {
                    nTotalCount++;
                    sDataStr += String.Format("{0}{1}", item.Value.Addr, item.Value.Value);
                }
            }
            else
            {
                foreach (KeyValuePair<string, SingleRegister> item in m_dicReg)
                {
                    // Preserve registers are left out, and the count shrinks with them.
                    if (item.Value.IsPreserve)
                    {
                    }
                    else
                    {
                        nTotalCount++;
                        sDataStr += String.Format("{0}{1}", item.Value.Addr, item.Value.Value);
                    }
                }
            }

            // The count is two hex digits. For example, registers 10=A5 and 11=00 give
            // "0210A51100". More than 255 entries would widen the count to three digits.
            return String.Format("{0}{1}", nTotalCount.ToString("X2"), sDataStr);
        }

        /// <summary>
        /// 파일저장용 문자열 반환
        /// </summary>
        /// <returns></returns>
        public string GetFileSaveStr()
        {
            string str = "ADDR:VALUE\n";
                        
            foreach (KeyValuePair<string, SingleRegister> item in m_dicReg)
            {
                str += String.Format("{0}:{1}\n", item.Value.Addr, item.Value.Value);
            }

            return str;
        }

        /// <summary>
        /// read용 string (ADDR)로 리턴
        /// </summary>
        /// <returns></returns>
        public string GetReadStr()
        {
            // The count always covers every register, admin-only ones included, followed by their
            // addresses in dictionary order.
            string str = String.Format("{0:X2}", m_iTotalRegCnt);
            
            foreach (KeyValuePair<string, SingleRegister> item in m_dicReg)
            {
                str += item.Value.Addr;
            }
            return str;
        }

        #endregion

        /// <summary>
        /// Dictionary에 키 str 여부
        /// </summary>
        /// <param name="keyStr"></param>
        /// <returns></returns>
        public bool HasRegister(string keyStr)
        {
            return m_dicReg.ContainsKey(keyStr);
        }
    }
}

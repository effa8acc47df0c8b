/*
 * Holds the on/off state of a test jig's relay lines and converts it to and from a hexadecimal bit
 * mask. Packet feeds relay-status replies into Set(string) on the shared instance in
 * GlobalVariables, and GetHWStr turns four of the flags back into a two-digit hex string.
 * Set(JigRelay) copies another instance, and Clear resets every flag.
 */
using System;

namespace Class.Data
{
    class JigRelay
    {
        /// <summary>
        /// These are the bit masks for the hex value: bits 0 to 3 map to four flags, bit 7 is only
        /// read into HwIsNewJig, and no mask maps to HwRelay.
        /// </summary>
        const int VAL_ALL_RELAY_OFF = 0x00;
        const int VAL_I2C_EN = 0x01;
        const int VAL_VDD = 0x02;
        const int VAL_I2C = 0x04;
        const int VAL_RST = 0x08;
        const int VAL_NEW_JIG = 0x80;
        bool m_i2cEn = false;
        public bool HwI2cEn
        {
            get { return m_i2cEn; }
            set { m_i2cEn = value; }
        }
        bool m_vdd = false;
        public bool HwVdd
        {
            get { return m_vdd; }
            set { m_vdd = value; }
        }
        bool m_i2c = false;
        public bool HwI2c
        {
            get { return m_i2c; }
            set { m_i2c = value; }
        }
        bool m_reset = false;
        public bool HwReset
        {
            get { return m_reset; }
            set { m_reset = value; }
        }
        bool m_relay = false;
        public bool HwRelay
        {
            get { return m_relay; }
            set { m_relay = value; }
        }
        bool m_isNewJig = false;
        public bool HwIsNewJig
        {
            get { return m_isNewJig; }
            set { m_isNewJig = value; }
        }
        public void Clear()
        {
            m_i2cEn = false;
            m_vdd = false;
            m_i2c = false;
            m_reset = false;
            m_relay = false;
            m_isNewJig = false;
        }

        public JigRelay()
        {
            Clear();
        }

        public JigRelay(JigRelay hwinfo)
        {
            Set(hwinfo);
        }

        public void Set(JigRelay hwinfo)
        {
            m_i2cEn = hwinfo.m_i2cEn;
            m_vdd = hwinfo.m_vdd;
            m_i2c = hwinfo.m_i2c;
            m_reset = hwinfo.m_reset;
            m_relay = hwinfo.m_relay;
            m_isNewJig = hwinfo.m_isNewJig;
        }

        /// <summary>
        /// Parses data as hex, e.g. "8B" gives 0x8B, which sets I2cEn, Vdd, Reset and IsNewJig and
        /// clears I2c. Parsing happens before any assignment, so bad or out-of-range input is
        /// logged and leaves every flag as it was; HwRelay is never touched here.
        /// </summary>
        public void Set(string data)
        {
            try
            {
                int val = Convert.ToInt16(data, 16);

                m_i2cEn = (val & VAL_I2C_EN) == VAL_I2C_EN;
                m_vdd = (val & VAL_VDD) == VAL_VDD;
                m_i2c = (val & VAL_I2C) == VAL_I2C;
                m_reset = (val & VAL_RST) == VAL_RST;
                m_isNewJig = (val & VAL_NEW_JIG) == VAL_NEW_JIG;
            }
            catch (Exception ee)
            {
                PelneMex.SystemLog.ExceptionLog(ee);
            }
         }

        /// <summary>
        /// Builds the mask from four flags only, e.g. I2cEn and Reset set gives 0x09, returned as
        /// "09"; HwIsNewJig and HwRelay are not encoded.
        /// </summary>
        public string GetHWStr()
        {
            int val = VAL_ALL_RELAY_OFF;

            val |= (m_i2cEn == true ? VAL_I2C_EN : 0);
            val |= (m_vdd == true ? VAL_VDD : 0);
            val |= (m_i2c == true ? VAL_I2C : 0);
            val |= (m_reset == true ? VAL_RST : 0);

            return val.ToString("X2");
        }
    }
}

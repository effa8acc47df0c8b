/*
 * Describes a register map for the shared register base class: RegistRegisters fills m_dicReg with
 * one SingleRegister per two-digit hex address, each carrying eight bit-position names, and
 * SetBitEnabled masks off unnamed positions for users who are not Admin. SetBitEnabled indexes
 * entries that RegistRegisters creates, so it has to run after it.
 */
namespace UnitedUI
{
    /// <summary>
    /// m_dicReg, SetVals and ForceSetVal are inherited, not declared here.
    /// </summary>
    class RegisterController : PelneMex.RegisterBase
    {
        public RegisterController()
        {
        }

        // Register init
        public override void RegistRegisters()
        {
            // Every key equals the address passed as the first argument, written as two uppercase
            // hex digits. Each name array lists the eight positions with the highest-indexed field
            // bit first, as the bracket numbers show, and an empty string marks an unnamed
            // position. The second flag and the empty-string argument are the same in every entry;
            // only the first flag varies.
            m_dicReg["00"] = new PelneMex.SingleRegister("00", true, false, "",
                new string[] { "TSM12S_ID_CODE[7]", "TSM12S_ID_CODE[6]", "TSM12S_ID_CODE[5]", "TSM12S_ID_CODE[4]", "TSM12S_ID_CODE[3]", "TSM12S_ID_CODE[2]", "TSM12S_ID_CODE[1]", "TSM12S_ID_CODE[0]" });
            // Position 0 is unnamed and the seven I2C_ID bits fill the rest; SetBitEnabled
            // disables that first position.
            m_dicReg["01"] = new PelneMex.SingleRegister("01", true, false, "",
                new string[] { "", "I2C_ID[6]", "I2C_ID[5]", "I2C_ID[4]", "I2C_ID[3]", "I2C_ID[2]", "I2C_ID[1]", "I2C_ID[0]" });
            // Two 4-bit fields share each byte, with the higher-numbered channel in the first four
            // positions; 02, 03, 06, 07, 22 and 23 together cover channels 1 to 12.
            m_dicReg["02"] = new PelneMex.SingleRegister("02", false, false, "",
                new string[] { "CH2_SSTVT[3]", "CH2_SSTVT[2]", "CH2_SSTVT[1]", "CH2_SSTVT[0]", "CH1_SSTVT[3]", "CH1_SSTVT[2]", "CH1_SSTVT[1]", "CH1_SSTVT[0]" });
            m_dicReg["03"] = new PelneMex.SingleRegister("03", false, false, "",
                new string[] { "CH4_SSTVT[3]", "CH4_SSTVT[2]", "CH4_SSTVT[1]", "CH4_SSTVT[0]", "CH3_SSTVT[3]", "CH3_SSTVT[2]", "CH3_SSTVT[1]", "CH3_SSTVT[0]" });
            // The table jumps from 03 to 06, so 04 and 05 have no entry.
            m_dicReg["06"] = new PelneMex.SingleRegister("06", false, false, "",
                new string[] { "CH6_SSTVT[3]", "CH6_SSTVT[2]", "CH6_SSTVT[1]", "CH6_SSTVT[0]", "CH5_SSTVT[3]", "CH5_SSTVT[2]", "CH5_SSTVT[1]", "CH5_SSTVT[0]" });
            m_dicReg["07"] = new PelneMex.SingleRegister("07", false, false, "",
                new string[] { "CH8_SSTVT[3]", "CH8_SSTVT[2]", "CH8_SSTVT[1]", "CH8_SSTVT[0]", "CH7_SSTVT[3]", "CH7_SSTVT[2]", "CH7_SSTVT[1]", "CH7_SSTVT[0]" });
            // All eight positions are named here, so SetBitEnabled leaves this register alone;
            // RES_TIME_CON takes the last three positions.
            m_dicReg["08"] = new PelneMex.SingleRegister("08", false, false, "",
                new string[] { "MODE_SEL", "FIRST_TOUCH_CON[1]", "FIRST_TOUCH_CON[0]", "INT_LEV_CON[1]", "INT_LEV_CON[0]", "RES_TIME_CON[2]", "RES_TIME_CON[1]", "RES_TIME_CON[0]" });
            // The first two positions are unnamed and are masked for non-Admin users.
            m_dicReg["09"] = new PelneMex.SingleRegister("09", false, false, "",
                new string[] { "", "", "SIN_MULTI", "IMP_SEL", "SW_RST", "SLEEP", "MFM_SEL[1]", "MFM_SEL[0]" });
            // CH_OFF is 12 bits split over two bytes: bits 3..0 in the last four positions here
            // and bits 11..4 filling 0B, e.g. CH_OFF[5] sits at position 6 of 0B's array. CH_HOLD
            // in 0C/0D and CH_CAL_EN in 0E/0F use the same split.
            m_dicReg["0A"] = new PelneMex.SingleRegister("0A", false, false, "",
                new string[] { "", "", "", "", "CH_OFF[3]", "CH_OFF[2]", "CH_OFF[1]", "CH_OFF[0]" });
            m_dicReg["0B"] = new PelneMex.SingleRegister("0B", false, false, "",
                new string[] { "CH_OFF[11]", "CH_OFF[10]", "CH_OFF[9]", "CH_OFF[8]", "CH_OFF[7]", "CH_OFF[6]", "CH_OFF[5]", "CH_OFF[4]" });
            // This uses the same split as 0A/0B; only the low four positions are named.
            m_dicReg["0C"] = new PelneMex.SingleRegister("0C", false, false, "",
                new string[] { "", "", "", "", "CH_HOLD[3]", "CH_HOLD[2]", "CH_HOLD[1]", "CH_HOLD[0]" });
            m_dicReg["0D"] = new PelneMex.SingleRegister("0D", false, false, "",
                new string[] { "CH_HOLD[11]", "CH_HOLD[10]", "CH_HOLD[9]", "CH_HOLD[8]", "CH_HOLD[7]", "CH_HOLD[6]", "CH_HOLD[5]", "CH_HOLD[4]" });
            m_dicReg["0E"] = new PelneMex.SingleRegister("0E", false, false, "",
                new string[] { "", "", "", "", "CH_CAL_EN[3]", "CH_CAL_EN[2]", "CH_CAL_EN[1]", "CH_CAL_EN[0]" });
            m_dicReg["0F"] = new PelneMex.SingleRegister("0F", false, false, "",
                new string[] { "CH_CAL_EN[11]", "CH_CAL_EN[10]", "CH_CAL_EN[9]", "CH_CAL_EN[8]", "CH_CAL_EN[7]", "CH_CAL_EN[6]", "CH_CAL_EN[5]", "CH_CAL_EN[4]" });
            // Addresses 10 to 13 are skipped. LSEN_FREQ_DATA is 14 bits: bits 7..0 here and bits
            // 13..8 in the last six positions of 15, and 16/17 repeat that layout for
            // LRSEN_FREQ_DATA.
            m_dicReg["14"] = new PelneMex.SingleRegister("14", true, false, "",
                new string[] { "LSEN_FREQ_DATA[7]", "LSEN_FREQ_DATA[6]", "LSEN_FREQ_DATA[5]", "LSEN_FREQ_DATA[4]", "LSEN_FREQ_DATA[3]", "LSEN_FREQ_DATA[2]", "LSEN_FREQ_DATA[1]", "LSEN_FREQ_DATA[0]" });
            // The two leading unnamed positions are masked, leaving 6 + 8 = 14 named bits across
            // 14 and 15.
            m_dicReg["15"] = new PelneMex.SingleRegister("15", true, false, "",
                new string[] { "", "", "LSEN_FREQ_DATA[13]", "LSEN_FREQ_DATA[12]", "LSEN_FREQ_DATA[11]", "LSEN_FREQ_DATA[10]", "LSEN_FREQ_DATA[9]", "LSEN_FREQ_DATA[8]" });
            m_dicReg["16"] = new PelneMex.SingleRegister("16", true, false, "",
                new string[] { "LRSEN_FREQ_DATA[7]", "LRSEN_FREQ_DATA[6]", "LRSEN_FREQ_DATA[5]", "LRSEN_FREQ_DATA[4]", "LRSEN_FREQ_DATA[3]", "LRSEN_FREQ_DATA[2]", "LRSEN_FREQ_DATA[1]", "LRSEN_FREQ_DATA[0]" });
            m_dicReg["17"] = new PelneMex.SingleRegister("17", true, false, "",
                new string[] { "", "", "LRSEN_FREQ_DATA[13]", "LRSEN_FREQ_DATA[12]", "LRSEN_FREQ_DATA[11]", "LRSEN_FREQ_DATA[10]", "LRSEN_FREQ_DATA[9]", "LRSEN_FREQ_DATA[8]" });
            // 20 and 21 each hold one 8-bit field with every position named.
            m_dicReg["20"] = new PelneMex.SingleRegister("20", true, false, "",
                new string[] { "ERROR_PERCENT[7]", "ERROR_PERCENT[6]", "ERROR_PERCENT[5]", "ERROR_PERCENT[4]", "ERROR_PERCENT[3]", "ERROR_PERCENT[2]", "ERROR_PERCENT[1]", "ERROR_PERCENT[0]" });
            m_dicReg["21"] = new PelneMex.SingleRegister("21", true, false, "",
                new string[] { "SAFE_PERCENT[7]", "SAFE_PERCENT[6]", "SAFE_PERCENT[5]", "SAFE_PERCENT[4]", "SAFE_PERCENT[3]", "SAFE_PERCENT[2]", "SAFE_PERCENT[1]", "SAFE_PERCENT[0]" });
            // Channels 9 to 12 continue the 4-bit-per-channel layout of 02 to 07 after the skipped
            // range.
            m_dicReg["22"] = new PelneMex.SingleRegister("22", false, false, "",
                new string[] { "CH10_SSTVT[3]", "CH10_SSTVT[2]", "CH10_SSTVT[1]", "CH10_SSTVT[0]", "CH9_SSTVT[3]", "CH9_SSTVT[2]", "CH9_SSTVT[1]", "CH9_SSTVT[0]" });
            m_dicReg["23"] = new PelneMex.SingleRegister("23", false, false, "",
                new string[] { "CH12_SSTVT[3]", "CH12_SSTVT[2]", "CH12_SSTVT[1]", "CH12_SSTVT[0]", "CH11_SSTVT[3]", "CH11_SSTVT[2]", "CH11_SSTVT[1]", "CH11_SSTVT[0]" });
            // 24 to 27 share one layout: three unnamed positions, a 2-bit UP_CNT field and a 3-bit
            // DOWN_CNT field, differing only in the NORMAL/HALF and BF/BS name parts.
            m_dicReg["24"] = new PelneMex.SingleRegister("24", true, false, "",
                new string[] { "", "", "", "NORMAL_UP_CNT_BF[1]", "NORMAL_UP_CNT_BF[0]", "NORMAL_DOWN_CNT_BF[2]", "NORMAL_DOWN_CNT_BF[1]", "NORMAL_DOWN_CNT_BF[0]" });
            m_dicReg["25"] = new PelneMex.SingleRegister("25", true, false, "",
                new string[] { "", "", "", "NORMAL_UP_CNT_BS[1]", "NORMAL_UP_CNT_BS[0]", "NORMAL_DOWN_CNT_BS[2]", "NORMAL_DOWN_CNT_BS[1]", "NORMAL_DOWN_CNT_BS[0]" });
            m_dicReg["26"] = new PelneMex.SingleRegister("26", true, false, "",
                new string[] { "", "", "", "HALF_UP_CNT_BF[1]", "HALF_UP_CNT_BF[0]", "HALF_DOWN_CNT_BF[2]", "HALF_DOWN_CNT_BF[1]", "HALF_DOWN_CNT_BF[0]" });
            m_dicReg["27"] = new PelneMex.SingleRegister("27", true, false, "",
                new string[] { "", "", "", "HALF_UP_CNT_BS[1]", "HALF_UP_CNT_BS[0]", "HALF_DOWN_CNT_BS[2]", "HALF_DOWN_CNT_BS[1]", "HALF_DOWN_CNT_BS[0]" });
            // Only the last four positions are named, holding HSSTVT_CR.
            m_dicReg["30"] = new PelneMex.SingleRegister("30", true, false, "",
                new string[] { "", "", "", "", "HSSTVT_CR[3]", "HSSTVT_CR[2]", "HSSTVT_CR[1]", "HSSTVT_CR[0]" });
            // HSSTVT_CS packs two 4-bit fields per byte like the SSTVT entries, across 31, 32 and
            // 35 to 38; 33 and 34 have no entry.
            m_dicReg["31"] = new PelneMex.SingleRegister("31", true, false, "",
                new string[] { "HSSTVT_CS2[3]", "HSSTVT_CS2[2]", "HSSTVT_CS2[1]", "HSSTVT_CS2[0]", "HSSTVT_CS1[3]", "HSSTVT_CS1[2]", "HSSTVT_CS1[1]", "HSSTVT_CS1[0]" });
            m_dicReg["32"] = new PelneMex.SingleRegister("32", true, false, "",
                new string[] { "HSSTVT_CS4[3]", "HSSTVT_CS4[2]", "HSSTVT_CS4[1]", "HSSTVT_CS4[0]", "HSSTVT_CS3[3]", "HSSTVT_CS3[2]", "HSSTVT_CS3[1]", "HSSTVT_CS3[0]" });
            m_dicReg["35"] = new PelneMex.SingleRegister("35", true, false, "",
                new string[] { "HSSTVT_CS6[3]", "HSSTVT_CS6[2]", "HSSTVT_CS6[1]", "HSSTVT_CS6[0]", "HSSTVT_CS5[3]", "HSSTVT_CS5[2]", "HSSTVT_CS5[1]", "HSSTVT_CS5[0]" });
            m_dicReg["36"] = new PelneMex.SingleRegister("36", true, false, "",
                new string[] { "HSSTVT_CS8[3]", "HSSTVT_CS8[2]", "HSSTVT_CS8[1]", "HSSTVT_CS8[0]", "HSSTVT_CS7[3]", "HSSTVT_CS7[2]", "HSSTVT_CS7[1]", "HSSTVT_CS7[0]" });
            m_dicReg["37"] = new PelneMex.SingleRegister("37", true, false, "",
                new string[] { "HSSTVT_CS10[3]", "HSSTVT_CS10[2]", "HSSTVT_CS10[1]", "HSSTVT_CS10[0]", "HSSTVT_CS9[3]", "HSSTVT_CS9[2]", "HSSTVT_CS9[1]", "HSSTVT_CS9[0]" });
            m_dicReg["38"] = new PelneMex.SingleRegister("38", true, false, "",
                new string[] { "HSSTVT_CS12[3]", "HSSTVT_CS12[2]", "HSSTVT_CS12[1]", "HSSTVT_CS12[0]", "HSSTVT_CS11[3]", "HSSTVT_CS11[2]", "HSSTVT_CS11[1]", "HSSTVT_CS11[0]" });
            // From 22 onward, only 22, 23, this entry and 41 pass false as the first flag.
            m_dicReg["3B"] = new PelneMex.SingleRegister("3B", false, false, "",
                new string[] { "LOCK_FLAG[7]", "LOCK_FLAG[6]", "LOCK_FLAG[5]", "LOCK_FLAG[4]", "LOCK_FLAG[3]", "LOCK_FLAG[2]", "LOCK_FLAG[1]", "LOCK_FLAG[0]" });
            m_dicReg["3C"] = new PelneMex.SingleRegister("3C", true, false, "",
                new string[] { "INT_OUT_CON[7]", "INT_OUT_CON[6]", "INT_OUT_CON[5]", "INT_OUT_CON[4]", "INT_OUT_CON[3]", "INT_OUT_CON[2]", "INT_OUT_CON[1]", "INT_OUT_CON[0]" });
            // Only BIST_START[3..0] in the last four positions are named.
            m_dicReg["3D"] = new PelneMex.SingleRegister("3D", true, false, "",
                new string[] { "", "", "", "", "BIST_START[3]", "BIST_START[2]", "BIST_START[1]", "BIST_START[0]" });
            // Positions 0 and 4 are unnamed, splitting the byte into two groups of three named
            // bits; SetBitEnabled masks exactly those two.
            m_dicReg["3E"] = new PelneMex.SingleRegister("3E", true, false, "",
                new string[] { "", "RESULT3_0_CNT", "RESULT2_0_CNT", "RESULT1_0_CNT", "", "BIST3_RESULT", "BIST2_RESULT", "BIST1_RESULT" });
            // MON_JITT is 10 bits: bits 9..8 in the first two positions here and bits 7..0 in 40;
            // the remaining six positions hold JITT_OPTION[5..0].
            m_dicReg["3F"] = new PelneMex.SingleRegister("3F", true, false, "",
                new string[] { "MON_JITT[9]", "MON_JITT[8]", "JITT_OPTION[5]", "JITT_OPTION[4]", "JITT_OPTION[3]", "JITT_OPTION[2]", "JITT_OPTION[1]", "JITT_OPTION[0]" });
            m_dicReg["40"] = new PelneMex.SingleRegister("40", true, false, "",
                new string[] { "MON_JITT[7]", "MON_JITT[6]", "MON_JITT[5]", "MON_JITT[4]", "MON_JITT[3]", "MON_JITT[2]", "MON_JITT[1]", "MON_JITT[0]" });
            // Every position is named, mixing single-bit fields with the 4-bit EXP_TIME.
            m_dicReg["41"] = new PelneMex.SingleRegister("41", false, false, "",
                new string[] { "FORCE_EN", "EXP_SEL", "EXP_TIME[3]", "EXP_TIME[2]", "EXP_TIME[1]", "EXP_TIME[0]", "EXP_MODE", "EXP_EN" });
            m_dicReg["42"] = new PelneMex.SingleRegister("42", true, false, "",
                new string[] { "", "", "FIT_SEL", "FAST_EN", "FAST_MODE", "HALF_SEL[2]", "HALF_SEL[1]", "HALF_SEL[0]" });
            m_dicReg["43"] = new PelneMex.SingleRegister("43", true, false, "",
                new string[] { "HALF_TH_BF[3]", "HALF_TH_BF[2]", "HALF_TH_BF[1]", "HALF_TH_BF[0]", "HALF_TH_BS[3]", "HALF_TH_BS[2]", "HALF_TH_BS[1]", "HALF_TH_BS[0]" });
            // Three fields of 3, 2 and 3 bits fill all eight positions.
            m_dicReg["44"] = new PelneMex.SingleRegister("44", true, false, "",
                new string[] { "IDLE_TIME2[2]", "IDLE_TIME2[1]", "IDLE_TIME2[0]", "IDLE_TIME1[1]", "IDLE_TIME1[0]", "IDLE_TIME0[2]", "IDLE_TIME0[1]", "IDLE_TIME0[0]" });
            // The first two positions are unnamed; I2C_SEL takes three bits and three single-bit
            // fields follow.
            m_dicReg["45"] = new PelneMex.SingleRegister("45", true, false, "",
                new string[] { "", "", "I2C_SEL[2]", "I2C_SEL[1]", "I2C_SEL[0]", "SEN_START_EN", "CH_OFF_MODE", "WMASK" });
            m_dicReg["46"] = new PelneMex.SingleRegister("46", true, false, "",
                new string[] { "SEN_START_TH[7]", "SEN_START_TH[6]", "SEN_START_TH[5]", "SEN_START_TH[4]", "SEN_START_TH[3]", "SEN_START_TH[2]", "SEN_START_TH[1]", "SEN_START_TH[0]" });
        }

        /// <summary>
        /// Each array below replaces a register's mask with one that is false exactly where
        /// RegistRegisters gave an empty name, so renaming or adding a bit there needs the matching
        /// array changed here. Registers with all eight positions named get no array. Admin users
        /// skip the whole block and keep the masks as they were.
        /// </summary>
        public override void SetBitEnabled()
        {
            if (Define.LoginId != Define.LoginIds.Admin)
            {
                // E.g. 01 has one unnamed leading position, so only index 0 is false.
                m_dicReg["01"].BitEnabled = new bool[] { false, true, true, true, true, true, true, true };
                m_dicReg["09"].BitEnabled = new bool[] { false, false, true, true, true, true, true, true };
                m_dicReg["0A"].BitEnabled = new bool[] { false, false, false, false, true, true, true, true };
                m_dicReg["0C"].BitEnabled = new bool[] { false, false, false, false, true, true, true, true };
                m_dicReg["0E"].BitEnabled = new bool[] { false, false, false, false, true, true, true, true };
                m_dicReg["15"].BitEnabled = new bool[] { false, false, true, true, true, true, true, true };
                m_dicReg["17"].BitEnabled = new bool[] { false, false, true, true, true, true, true, true };
                // 24 to 27 each have three unnamed leading positions, so indexes 0 to 2 are false.
                m_dicReg["24"].BitEnabled = new bool[] { false, false, false, true, true, true, true, true };
                m_dicReg["25"].BitEnabled = new bool[] { false, false, false, true, true, true, true, true };
                m_dicReg["26"].BitEnabled = new bool[] { false, false, false, true, true, true, true, true };
                m_dicReg["27"].BitEnabled = new bool[] { false, false, false, true, true, true, true, true };
                m_dicReg["30"].BitEnabled = new bool[] { false, false, false, false, true, true, true, true };
                m_dicReg["3D"].BitEnabled = new bool[] { false, false, false, false, true, true, true, true };
                // The false values at indexes 0 and 4 match the two gaps in 3E's names.
                m_dicReg["3E"].BitEnabled = new bool[] { false, true, true, true, false, true, true, true };
                m_dicReg["42"].BitEnabled = new bool[] { false, false, true, true, true, true, true, true };
                m_dicReg["45"].BitEnabled = new bool[] { false, false, true, true, true, true, true, true };
            }
        }
    }
}

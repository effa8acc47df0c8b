using System.Windows.Forms;

namespace PelneMex
{
    /// <summary>
    /// 공용 함수
    /// </summary>
    static class Function
    {
        /// <summary>
        /// Bit i of value goes to arr[i], lowest bit first. For example, 0x05 gives
        /// { true, false, true, false, ... }.
        /// </summary>
        public static void IntToBinArr(int value, bool[] arr, int len = 8)
        {
            for (int i = 0; i < len; i++)
            {
                arr[i] = ((value >> i) & 0x01) == 0x01;
            }
        }

        /// <summary>
        /// The inverse of IntToBinArr: arr[i] is bit i.
        /// </summary>
        public static int BinArrToInt(bool[] arr, int len = 8)
        {
            int value = 0;

            for (int i = 0; i < len; i++)
            {
                if (arr[i])
                    value |= (1 << i);
            }

            return value;
        }

        /// <summary>
        /// Selects the whole text of a NumericUpDown, including thousands separators and decimals.
        /// </summary>
        public static void NudSelectAll(object sender)
        {
            NumericUpDown nud = sender as NumericUpDown;
            if (nud != null)
            {
                nud.Select(0, nud.Value.ToString().Length + 4);
            }
        }

        /// <summary>
        /// Shows in chkAll whether all, none or some of the items are checked.
        /// </summary>
        public static void SetCheckAll(CheckedListBox clst, CheckBox chkAll)
        {
            if (clst.CheckedItems.Count == clst.Items.Count)
            {
                chkAll.CheckState = CheckState.Checked;
            }
            else if (clst.CheckedItems.Count == 0)
            {
                chkAll.CheckState = CheckState.Unchecked;
            }
            else
            {
                chkAll.CheckState = CheckState.Indeterminate;
            }
        }
    }
}

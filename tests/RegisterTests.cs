using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace UnitedUI.Tests
{
    public class RegisterTests
    {
        [Fact]
        public void SetValKeepsTheBlockedBitsForNonAdminAndForceSetValDoesNot()
        {
            // Define.RegControl is built before anyone logs in, so the unnamed bits are blocked.
            Define.RegControl.ForceSetVal("01", "00");
            Define.RegControl.SetVal("01", "FF");
            Assert.Equal("7F", Define.RegControl.GetRegisterValue("01"));

            Define.RegControl.ForceSetVal("01", "FF");
            Assert.Equal("FF", Define.RegControl.GetRegisterValue("01"));
        }

        [Fact]
        public void NonAdminCountLeavesOutTheAdminOnlyRegisters()
        {
            int adminOnly = Define.RegControl.Registers.Values.Count(reg => reg.AdminOnly);
            Assert.True(adminOnly > 0);
            Assert.Equal(Define.RegControl.TotalRegCnt, Define.RegControl.GetRegCnt(true));
            Assert.Equal(Define.RegControl.TotalRegCnt - adminOnly, Define.RegControl.GetRegCnt(false));
        }

        [Fact]
        public void SavedRegisterFileLoadsBack()
        {
            Define.RegControl.ForceSetVal("08", "A5");
            Define.RegControl.ForceSetVal("46", "3C");
            string saved = Define.RegControl.GetFileSaveStr() + "\r\n";
            Assert.StartsWith("ADDR:VALUE\n00:", saved);
            Assert.Contains("\n08:A5\n", saved);

            Define.RegControl.ForceSetVal("08", "00");
            Define.RegControl.ForceSetVal("46", "00");

            // As FormMain's Open File strips a saved file.
            string data = saved.Replace("ADDR:VALUE", "").Replace("\n", "").Replace("\r", "").Replace(":", "");
            Define.RegControl.SetVals(data.Length / 4, data);

            Assert.Equal("A5", Define.RegControl.GetRegisterValue("08"));
            Assert.Equal("3C", Define.RegControl.GetRegisterValue("46"));
        }

        [Fact]
        public void EnteringARegisterCellKeepsItsValue()
        {
            Define.LoginId = Define.LoginIds.Admin;
            FormMain form = new FormMain();
            form.Show();
            Application.DoEvents();
            try
            {
                DataGridView dgv = (DataGridView)form.Controls.Find("dgvRegister", true)[0];
                // Rows 2 and 6 of the first column hold 02 and 08, as after a register read.
                Define.RegControl.ForceSetVal("02", "44");
                Define.RegControl.ForceSetVal("08", "00");
                dgv[1, 2].Value = "44";
                dgv[1, 6].Value = "00";

                dgv.CurrentCell = dgv[1, 2];
                dgv.CurrentCell = dgv[1, 6];
                Application.DoEvents();

                Assert.Equal("08", dgv[0, 6].Value);
                Assert.Equal("00", dgv[1, 6].Value);
                Assert.Equal("00", Define.RegControl.GetRegisterValue("08"));

                // Showing a register's bits writes nothing: entering a register never read
                // leaves it and the one before it as they were.
                dgv.CurrentCell = dgv[1, 2];
                dgv.CurrentCell = dgv[1, 3];
                Application.DoEvents();
                Assert.Equal("", dgv[1, 3].Value);
                Assert.Equal("44", dgv[1, 2].Value);
                Assert.Equal("44", Define.RegControl.GetRegisterValue("02"));

                // An address typed in the Single Register box moves the grid to that register,
                // so the box's value and a following Write are 0A's, not 08's.
                DataGridView single = (DataGridView)form.Controls.Find("dgvSingleRegister", true)[0];
                Define.RegControl.ForceSetVal("0A", "3C");
                dgv[1, 8].Value = "3C";
                dgv.CurrentCell = dgv[1, 6];
                single.CurrentCell = single[0, 0];
                single.BeginEdit(false);
                single.EditingControl.Text = "0A";
                single.EndEdit();
                Application.DoEvents();
                Assert.Equal("0A", dgv[0, 8].Value);
                Assert.Equal("3C", single[1, 0].Value);
                Assert.Single(dgv.SelectedCells);
            }
            finally
            {
                form.Close();
            }
        }
    }
}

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
    }
}

/*
 * Exposes the application version as a get-only static string.
 */
namespace UnitedUI
{
    class Version
    {
        public static string VersionStr
        {
            get;
        } = "V1.21";
    }
}

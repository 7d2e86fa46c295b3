/*
 * Holds database connection setting length limits and the default sort expression, ascending by
 * UserName, with an optional entity-name prefix.
 */
namespace Fentavan.DataV.DatabaseSettings
{
    public static class DatabaseSettingConsts
    {
        private const string DefaultSorting = "{0}UserName asc";
        public const int UserNameMaxLength = 64;
        public const int PasswordMaxLength = 64;
        public const int IpAddressMaxLength = 64;
        public const int PortMaxLength = 8;
        public const int NameMaxLength = 128;
        public const int RemarkMaxLength = 512;


        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true gives "DatabaseSetting.UserName asc"; passing false gives "UserName
            // asc".
            return string.Format(DefaultSorting, withEntityName ? "DatabaseSetting." : string.Empty);
        }
    }
}

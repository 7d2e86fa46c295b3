/*
 * Holds length limits for machine collection text fields and the default sort clause, which orders
 * ascending by ServerName.
 */
namespace Fentavan.Machine.MachineCollections
{
    public static class MachineCollectionConsts
    {
        private const string DefaultSorting = "{0}ServerName asc";

        public const int ServerNameMaxLength = 50;
        public const int DatabaseNameMaxLength = 50;
        public const int UserNameMaxLength = 50;
        public const int PasswordMaxLength = 50;
        /// <summary>
        /// With true this returns "MachineCollection.ServerName asc"; with false it returns
        /// "ServerName asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "MachineCollection." : string.Empty);
        }
    }
}

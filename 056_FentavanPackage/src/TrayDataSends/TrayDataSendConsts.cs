/*
 * Length limits for tray data send fields and a default sort by FactotyId.
 */
namespace Fentavan.Package.TrayDataSends
{
    public static class TrayDataSendConsts
    {
        private const string DefaultSorting = "{0}FactotyId asc";

        public const int FCodeMaxLength = 20;
        public const int OrderIdMaxLength = 30;
        public const int ProductNameMaxLength = 200;
        public const int TrayCodeMaxLength = 30;
        public const int TrayInfoCodeMaxLength = 50;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // true gives "TrayDataSend.FactotyId asc"; false gives "FactotyId asc".
            return string.Format(DefaultSorting, withEntityName ? "TrayDataSend." : string.Empty);
        }
    }
}

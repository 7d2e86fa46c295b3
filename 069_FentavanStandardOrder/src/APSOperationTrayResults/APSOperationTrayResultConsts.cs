/*
 * Holds length limits for OPCode (20) and OrderId (30) and a default sort by OPCode ascending;
 * passing true to GetDefaultSorting prefixes the column with "APSOperationTrayResult.".
 */
namespace Fentavan.StandardOrder.APSOperationTrayResults
{
    public static class APSOperationTrayResultConsts
    {
        private const string DefaultSorting = "{0}OPCode asc";

        public const int OPCodeMaxLength = 20;
        public const int OrderIdMaxLength = 30;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "APSOperationTrayResult." : string.Empty);
        }

    }
}

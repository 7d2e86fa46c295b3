/*
 * Holds the OPCode length limit and a default sort clause by OPId: GetDefaultSorting(true) yields
 * "APSOperationResult.OPId asc", and false yields "OPId asc".
 */
namespace Fentavan.StandardOrder.APSOperationResults
{
    public static class APSOperationResultConsts
    {
        private const string DefaultSorting = "{0}OPId asc";

        public const int OPCodeMaxLength = 20;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "APSOperationResult." : string.Empty);
        }

    }
}

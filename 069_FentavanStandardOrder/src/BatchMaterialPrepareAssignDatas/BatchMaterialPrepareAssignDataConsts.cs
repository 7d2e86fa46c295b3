/*
 * Holds length limits for the card number and the machine code, plus a default sort clause that
 * orders by BatchMaterialPrepareDetailId ascending.
 */
namespace Fentavan.StandardOrder.BatchMaterialPrepareAssignDatas
{
    public static class BatchMaterialPrepareAssignDataConsts
    {
        private const string DefaultSorting = "{0}BatchMaterialPrepareDetailId asc";

        public const int CardNumberMaxLength = 50;
        public const int MachineCodeMaxLength = 20;


        /// <summary>
        /// The true case prepends "BatchMaterialPrepareAssignData." so that the sort column is
        /// qualified by the entity name.
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "BatchMaterialPrepareAssignData." : string.Empty);
        }

    }
}

/*
 * Holds the MPNO and plan number length limits and a default sort by MPNO ascending; the MPNO
 * limit of 50 matches BatchMaterialPrepareDetailConsts.
 */
namespace Fentavan.StandardOrder.BatchMaterialPrepares
{
    public static class BatchMaterialPrepareConsts
    {
        private const string DefaultSorting = "{0}MPNO asc";

        public const int MPNOMaxLength = 50;
        public const int PlanNoMaxLength = 40;


        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "BatchMaterialPrepare." : string.Empty);
        }
    }
}

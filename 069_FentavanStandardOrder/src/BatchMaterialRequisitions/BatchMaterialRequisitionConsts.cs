/*
 * Holds the MRNO and plan number length limits and a default sort by MRNO ascending; the MRNO
 * limit of 50 equals the one set for requisition detail lines.
 */
namespace Fentavan.StandardOrder.BatchMaterialRequisitions
{
    public static class BatchMaterialRequisitionConsts
    {
        private const string DefaultSorting = "{0}MRNO asc";

        public const int MRNOMaxLength = 50;
        public const int PlanNoMaxLength = 40;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "BatchMaterialRequisition." : string.Empty);
        }

    }
}

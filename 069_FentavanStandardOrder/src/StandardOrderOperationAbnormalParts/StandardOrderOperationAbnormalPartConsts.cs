/*
 * Supplies only a default ordering by OPId for operation abnormal parts; this class declares no
 * length limits.
 */
namespace Fentavan.StandardOrder.StandardOrderOperationAbnormalParts
{
    public static class StandardOrderOperationAbnormalPartConsts
    {
        private const string DefaultSorting = "{0}OPId asc";

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "StandardOrderOperationAbnormalPart." : string.Empty);
        }

    }
}

/*
 * Supplies operations capacities with a default ordering by Cnt and a single length limit of 20
 * for OpCode.
 */
namespace Fentavan.StandardOrder.OperationsCapacities
{
    public static class OperationsCapacityConsts
    {
        private const string DefaultSorting = "{0}Cnt asc";

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "OperationsCapacity." : string.Empty);
        }

        public const int OpCodeMaxLength = 20;
    }
}

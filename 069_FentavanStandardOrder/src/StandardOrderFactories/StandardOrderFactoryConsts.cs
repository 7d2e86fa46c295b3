/*
 * Supplies factories with a default ordering by FactoryWaterNumber and limits of 2 for that field
 * and 20 for FCode.
 */
namespace Fentavan.StandardOrder.StandardOrderFactories
{
    public static class StandardOrderFactoryConsts
    {
        private const string DefaultSorting = "{0}FactoryWaterNumber asc";

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "StandardOrderFactory." : string.Empty);
        }

        public const int FactoryWaterNumberMaxLength = 2;
        public const int FCodeMaxLength = 20;
    }
}

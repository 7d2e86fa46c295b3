/*
 * Provides product quantitative data with a default ordering by Code, along with limits for three
 * fields.
 */
namespace Fentavan.StandardOrder.ProductQuantitativeDatas
{
    public static class ProductQuantitativeDataConsts
    {
        private const string DefaultSorting = "{0}Code asc";

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "ProductQuantitativeData." : string.Empty);
        }

        public const int CodeMaxLength = 20;
        /// <summary>
        /// PartClassification allows 500, far more than Code at 20 or MachineType at 50.
        /// </summary>
        public const int PartClassificationMaxLength = 500;
        public const int MachineTypeMaxLength = 50;
    }
}

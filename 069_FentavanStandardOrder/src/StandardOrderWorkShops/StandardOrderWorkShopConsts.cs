/*
 * Gives workshops a default ordering by WSCode, a fixed table name string and limits for WSCode
 * and WSWaterNumber.
 */
namespace Fentavan.StandardOrder.StandardOrderWorkShops
{
    public static class StandardOrderWorkShopConsts
    {
        private const string DefaultSorting = "{0}WSCode asc";

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "StandardOrderWorkShop." : string.Empty);
        }
        public const string TableName = "T_SolidWood_StandardOrderWorkShops";
        public const int WSCodeMaxLength = 50;
        /// <summary>
        /// WSWaterNumber is capped at 2, the same as FactoryWaterNumber in the factory constants.
        /// </summary>
        public const int WSWaterNumberMaxLength = 2;
    }
}

/*
 * Supplies engineer order materials with a default ordering by OrderId and the maximum lengths of
 * their text fields.
 */
namespace Fentavan.StandardOrder.EngineerOrderMaterials
{
    public static class EngineerOrderMaterialConsts
    {
        private const string DefaultSorting = "{0}OrderId asc";

        /// <summary>
        /// Returns "EngineerOrderMaterial.OrderId asc" when withEntityName is true and "OrderId
        /// asc" otherwise.
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineerOrderMaterial." : string.Empty);
        }

        public const int OrderIdMaxLength = 30;
        public const int MaterialCodeMaxLength = 50;
        public const int MaterialNameMaxLength = 200;
        public const int UnitCodeMaxLength = 50;
        public const int OperationCodeMaxLength = 20;
        public const int PartTypeMaxLength = 50;
        public const int SizeMaxLength = 50;
    }
}

/*
 * Length bounds for storehouse codes (1 to 30), names (1 to 150) and related fields.
 */
namespace Fentavan.Warehouse.Storehouse
{
    public static class StorehouseConsts
    {
        public const int CodeMinLength = 1;

        public const int CodeMaxLength = 30;

        public const int NameMinLength = 1;

        public const int NameMaxLength = 150;

        public const int FCodeMaxLength = 50;

        public const int FNameMaxLength = 50;

        /// <summary>
        /// This is a timeout value, not a length, even though it sits among the length bounds.
        /// </summary>
        public const int BulkCopyTimeout = 300;

        public const int MaterialCodeMaxLength = 500;
    }
}

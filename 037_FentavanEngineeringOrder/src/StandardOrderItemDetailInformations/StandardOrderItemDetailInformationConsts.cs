/*
 * Maximum string lengths for extra information on order item details, with a default sort
 * ascending by DrillDE. The twenty ItemInfo fields all allow 200 characters, DrillDE allows 80 and
 * OrderId allows 30.
 */
namespace Fentavan.EngineeringOrder.StandardOrderItemDetailInformations
{
    public static class StandardOrderItemDetailInformationConsts
    {
        private const string DefaultSorting = "{0}DrillDE asc";
        public const int DrillDEMaxLength = 80;
        /// <summary>
        /// Listed in text order, 1, 10 to 19, 2, 20, 3 to 9. The numbering still covers 1 to 20
        /// with no gaps.
        /// </summary>
        public const int ItemInfo1MaxLength = 200;
        public const int ItemInfo10MaxLength = 200;
        public const int ItemInfo11MaxLength = 200;
        public const int ItemInfo12MaxLength = 200;
        public const int ItemInfo13MaxLength = 200;
        public const int ItemInfo14MaxLength = 200;
        public const int ItemInfo15MaxLength = 200;
        public const int ItemInfo16MaxLength = 200;
        public const int ItemInfo17MaxLength = 200;
        public const int ItemInfo18MaxLength = 200;
        public const int ItemInfo19MaxLength = 200;
        public const int ItemInfo2MaxLength = 200;
        public const int ItemInfo20MaxLength = 200;
        public const int ItemInfo3MaxLength = 200;
        public const int ItemInfo4MaxLength = 200;
        public const int ItemInfo5MaxLength = 200;
        public const int ItemInfo6MaxLength = 200;
        public const int ItemInfo7MaxLength = 200;
        public const int ItemInfo8MaxLength = 200;
        public const int ItemInfo9MaxLength = 200;
        public const int OrderIdMaxLength = 30;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true yields StandardOrderItemDetailInformation.DrillDE asc, and passing
            // false yields DrillDE asc.
            return string.Format(DefaultSorting, withEntityName ? "StandardOrderItemDetailInformation." : string.Empty);
        }

    }
}

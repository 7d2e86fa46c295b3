/*
 * Holds the length limits for an engineer order item's information fields and a default sort
 * clause that orders by DrillDE ascending. Sixty numbered ItemInfo slots, 1 through 60, allow 200
 * characters each, DrillDE allows 80 and OrderId allows 30. The names are sorted alphabetically,
 * so ItemInfo10 to ItemInfo19 sit between ItemInfo1 and ItemInfo2, and each later tens group
 * follows its single digit in the same way; look a slot up by its name, never by its position.
 */
namespace Fentavan.StandardOrder.EngineerOrderItemDetailInformations
{
    public static class EngineerOrderItemDetailInformationConsts
    {
        /// <summary>
        /// The default sort key, DrillDE, allows 80 characters, fewer than the 200 allowed for each
        /// ItemInfo slot.
        /// </summary>
        private const string DefaultSorting = "{0}DrillDE asc";

        public const int DrillDEMaxLength = 80;
        /// <summary>
        /// Because of the alphabetical order, ItemInfo1 is followed by ItemInfo10 to ItemInfo19,
        /// and ItemInfo2 comes after them.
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
        public const int ItemInfo21MaxLength = 200;
        public const int ItemInfo22MaxLength = 200;
        public const int ItemInfo23MaxLength = 200;
        public const int ItemInfo24MaxLength = 200;
        public const int ItemInfo25MaxLength = 200;
        public const int ItemInfo26MaxLength = 200;
        public const int ItemInfo27MaxLength = 200;
        public const int ItemInfo28MaxLength = 200;
        public const int ItemInfo29MaxLength = 200;
        public const int ItemInfo3MaxLength = 200;
        public const int ItemInfo30MaxLength = 200;
        public const int ItemInfo31MaxLength = 200;
        public const int ItemInfo32MaxLength = 200;
        public const int ItemInfo33MaxLength = 200;
        public const int ItemInfo34MaxLength = 200;
        public const int ItemInfo35MaxLength = 200;
        public const int ItemInfo36MaxLength = 200;
        public const int ItemInfo37MaxLength = 200;
        public const int ItemInfo38MaxLength = 200;
        public const int ItemInfo39MaxLength = 200;
        public const int ItemInfo4MaxLength = 200;
        /// <summary>
        /// ItemInfo40 follows ItemInfo4, and the same pattern holds for each tens group.
        /// </summary>
        public const int ItemInfo40MaxLength = 200;
        public const int ItemInfo41MaxLength = 200;
        public const int ItemInfo42MaxLength = 200;
        public const int ItemInfo43MaxLength = 200;
        public const int ItemInfo44MaxLength = 200;
        public const int ItemInfo45MaxLength = 200;
        public const int ItemInfo46MaxLength = 200;
        public const int ItemInfo47MaxLength = 200;
        public const int ItemInfo48MaxLength = 200;
        public const int ItemInfo49MaxLength = 200;
        public const int ItemInfo5MaxLength = 200;
        public const int ItemInfo50MaxLength = 200;
        public const int ItemInfo51MaxLength = 200;
        public const int ItemInfo52MaxLength = 200;
        public const int ItemInfo53MaxLength = 200;
        public const int ItemInfo54MaxLength = 200;
        public const int ItemInfo55MaxLength = 200;
        public const int ItemInfo56MaxLength = 200;
        public const int ItemInfo57MaxLength = 200;
        public const int ItemInfo58MaxLength = 200;
        public const int ItemInfo59MaxLength = 200;
        public const int ItemInfo6MaxLength = 200;
        /// <summary>
        /// ItemInfo60 is the highest slot and the only one in the sixties; ItemInfo7, 8 and 9 close
        /// the list.
        /// </summary>
        public const int ItemInfo60MaxLength = 200;
        public const int ItemInfo7MaxLength = 200;
        public const int ItemInfo8MaxLength = 200;
        public const int ItemInfo9MaxLength = 200;
        /// <summary>
        /// OrderId keeps the 30-character limit used for order ids in the other engineer order
        /// constant classes.
        /// </summary>
        public const int OrderIdMaxLength = 30;


        /// <summary>
        /// True returns "EngineerOrderItemDetailInformation.DrillDE asc", and false returns
        /// "DrillDE asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineerOrderItemDetailInformation." : string.Empty);
        }

    }
}

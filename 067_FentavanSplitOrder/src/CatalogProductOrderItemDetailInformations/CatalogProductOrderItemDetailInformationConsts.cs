/*
 * Provides the length limits for the item detail header and a default ascending sort on DrawPic.
 * Most of the class is a single numbered family, ItemInfo1 through ItemInfo60. Every number from 1
 * to 60 appears exactly once, and each slot allows 200. DrillDE also allows 200, and OrderId
 * allows 30. The slots are declared in text order rather than numeric order, so ItemInfo2 comes
 * after ItemInfo19.
 */
namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailInformations
{
    /// <summary>
    /// 订单内材料详情单头ProductOrderItemDetailInformation
    /// </summary>
    public static class CatalogProductOrderItemDetailInformationConsts
    {
        /// <summary>
        /// DrawPic is the sort key here. No length constant in this class bears its name.
        /// </summary>
        private const string DefaultSorting = "{0}DrawPic asc";
        /// <summary>
        /// DrillDE shares the 200 limit of the ItemInfo slots.
        /// </summary>
        public const int DrillDEMaxLength = 200;
        /// <summary>
        /// The ItemInfo slots run 1, 10 to 19, 2, 20 to 29, and so on. Each leading digit from 1 to
        /// 5 opens a group of eleven: for example, 3 followed by 30 to 39. Next come 6 and 60, and
        /// finally 7, 8 and 9, which gives 60 slots in all.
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
        /// <summary>
        /// ItemInfo4 opens the group of 4 and 40 to 49. Each slot in that group allows 200, like
        /// all the others.
        /// </summary>
        public const int ItemInfo4MaxLength = 200;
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
        /// ItemInfo60 is the highest slot and sits right after ItemInfo6 in the listing.
        /// </summary>
        public const int ItemInfo60MaxLength = 200;
        public const int ItemInfo7MaxLength = 200;
        public const int ItemInfo8MaxLength = 200;
        public const int ItemInfo9MaxLength = 200;
        /// <summary>
        /// OrderId allows 30, the same limit the other classes in this document use, except
        /// CatalogAbnormalConsts, which uses 100.
        /// </summary>
        public const int OrderIdMaxLength = 30;
        public static string GetDefaultSorting(bool withEntityName)
        {
            // true yields "CatalogProductOrderItemDetailInformation.DrawPic asc"; false yields
            // "DrawPic asc".
            return string.Format(DefaultSorting, withEntityName ? "CatalogProductOrderItemDetailInformation." : string.Empty);
        }
    }
}

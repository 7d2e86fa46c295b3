/*
 * Gathers the length limits for the connection fields and a default sort expression on ArticeId.
 * The limits range from 16 to 200.
 */
namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailConnections
{
    /// <summary>
    /// 订单内材料详情项之联目器信息ProductOrderItemDetailConnection
    /// </summary>
    public static class CatalogProductOrderItemDetailConnectionConsts
    {
        private const string DefaultSorting = "{0}ArticeId asc";
        /// <summary>
        /// ArticeId and PurchId share 32. AssemblyId is the narrowest here, at 16.
        /// </summary>
        public const int ArticeIdMaxLength = 32;
        public const int AssemblyIdMaxLength = 16;
        /// <summary>
        /// Attrval allows 200, the widest limit here. FunctionKey allows 60 and ModuleKey allows
        /// 40.
        /// </summary>
        public const int AttrvalMaxLength = 200;
        public const int BarcodeMaxLength = 50;
        public const int FunctionKeyMaxLength = 60;
        public const int ModuleKeyMaxLength = 40;
        public const int OrderIdMaxLength = 30;
        public const int PurchIdMaxLength = 32;
        public const int StatusMaxLength = 20;
        public static string GetDefaultSorting(bool withEntityName)
        {
            // true yields "CatalogProductOrderItemDetailConnection.ArticeId asc"; false yields
            // "ArticeId asc".
            return string.Format(DefaultSorting, withEntityName ? "CatalogProductOrderItemDetailConnection." : string.Empty);
        }
    }
}

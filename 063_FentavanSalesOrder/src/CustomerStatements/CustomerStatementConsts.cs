namespace Fentavan.SalesOrder.CustomerStatements
{
    /// <summary>
    /// 客户对账常量
    /// </summary>
    public static class CustomerStatementConsts
    {
        /// <summary>
        /// The {0} placeholder takes an optional "CustomerStatement." prefix so joined queries can
        /// qualify CustomerCode.
        /// </summary>
        private const string DefaultSorting = "{0}CustomerCode asc";

        /// <summary>
        /// 客户编码最大长度
        /// </summary>
        public const int CustomerCodeMaxLength = 50;
        /// <summary>
        /// 交易类型最大长度
        /// </summary>
        public const int BillingTypeMaxLength = 50;
        /// <summary>
        /// 备用1最大长度
        /// </summary>
        public const int Info1MaxLength = 200;
        /// <summary>
        /// 备用2最大长度
        /// </summary>
        public const int Info2MaxLength = 100;
        /// <summary>
        /// 备用3最大长度
        /// </summary>
        public const int Info3MaxLength = 100;
        /// <summary>
        /// 备用4最大长度
        /// </summary>
        public const int Info4MaxLength = 100;
        /// <summary>
        /// 备用5最大长度
        /// </summary>
        public const int Info5MaxLength = 100;
        

        /// <summary>
        /// 默认排序
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            // true gives "CustomerStatement.CustomerCode asc" and false gives "CustomerCode asc".
            return string.Format(DefaultSorting, withEntityName ? "CustomerStatement." : string.Empty);
        }
    }
}

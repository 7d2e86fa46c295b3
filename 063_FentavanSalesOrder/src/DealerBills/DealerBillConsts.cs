namespace Fentavan.SalesOrder.DealerBills
{
    /// <summary>
    /// 销售账单常量
    /// </summary>
    public static class DealerBillConsts
    {
        /// <summary>
        /// The {0} placeholder takes an optional entity prefix. For example, true gives
        /// "DealerBill.SalesOrderId asc".
        /// </summary>
        private const string DefaultSorting = "{0}SalesOrderId asc";

        /// <summary>
        /// 订单编号最大长度
        /// </summary>
        public const int SalesOrderIdMaxLength = 90;
        /// <summary>
        /// 操作人最大长度
        /// </summary>
        public const int HanderMaxLength = 30;
        /// <summary>
        /// 付款方式最大长度
        /// </summary>
        public const int PayTypeMaxLength = 30;
        /// <summary>
        /// 备注最大长度
        /// </summary>
        public const int RemarkMaxLength = 256;


        

        /// <summary>
        /// 默认排序
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            // An empty prefix gives "SalesOrderId asc" for queries that are not joined.
            return string.Format(DefaultSorting, withEntityName ? "DealerBill." : string.Empty);
        }
    }
}

namespace Fentavan.SalesOrder.ContractOrderQuotes
{
    /// <summary>
    /// 报价单常量
    /// </summary>
    public static class ContractOrderQuoteConsts
    {
        /// <summary>
        /// {0} takes the "ContractOrderQuote." prefix when true, giving
        /// "ContractOrderQuote.ContractOrderId asc".
        /// </summary>
        private const string DefaultSorting = "{0}ContractOrderId asc";

        /// <summary>
        /// 客户合同编号最大长度
        /// </summary>
        public const int ContractOrderIdMaxLength = 30;
        /// <summary>
        /// 优惠码最大长度
        /// </summary>
        public const int DiscountCodeMaxLength = 30;
        /// <summary>
        /// 优惠名称最大长度
        /// </summary>
        public const int DiscountNameMaxLength = 500;
        /// <summary>
        /// 备注最大长度
        /// </summary>
        public const int RemarkMaxLength = 3000;
        /// <summary>
        /// CRM监控最大长度
        /// </summary>
        public const int CRMSupervisionMaxLength = 100;
        /// <summary>
        /// 工厂部门最大长度
        /// </summary>
        public const int DepartmentMaxLength = 100;
        /// <summary>
        /// ERP订单号最大长度
        /// </summary>
        public const int ZendaToErpNoMaxLength = 100;
        /// <summary>
        /// 原售后/订单最大长度
        /// </summary>
        public const int OriginalAfterSalesOrderMaxLength = 100;
        /// <summary>
        /// 产品名称最大长度
        /// </summary>
        public const int ProductNameMaxLength = 100;
        

        /// <summary>
        /// 默认排序
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            // Keep this literal prefix in step with the entity alias used in the query. If it
            // differs from the alias, the sort string will not resolve.
            return string.Format(DefaultSorting, withEntityName ? "ContractOrderQuote." : string.Empty);
        }
    }
}

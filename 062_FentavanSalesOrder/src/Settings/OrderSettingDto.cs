namespace Fentavan.SalesOrder.Settings
{
    /// <summary>
    /// Feature switches for orders. Each one defaults to false, which means off, when it is not
    /// set.
    /// </summary>
    public class OrderSettingDto
    {
        /// <summary>
        /// 是否有日历功能
        /// </summary>
        public bool IsCalendars { get; set; }
        /// <summary>
        /// app是否有扫码功能
        /// </summary>
        public bool IsAppToScanSalesOrderNumbers { get; set; }
        /// <summary>
        /// 我的下单界面是否可查看创建状态
        /// </summary>
        public bool ShowMySalesOrderInCreatedStatus { get; set; }
        /// <summary>
        /// 是否允许负数付款金额
        /// </summary>
        public bool AllowNegativePaymentAmount { get; set; }
        /// <summary>
        /// Cookhome是否启用售后审核订单
        /// </summary>
        public bool EnableCoohomAuditOrderAfterSalesCheck { get; set; }
        /// <summary>
        /// 是否禁用售后订单创建中的拼板选择
        /// </summary>
        public bool IsPanelSelectionDisabledInAfterSalesOrderCreate { get; set; }
        /// <summary>
        /// 订单类型是否启用销售退货订单
        /// </summary>
        public bool OrderTypeEnableSalesReturnOrder { get; set; }
        /// <summary>
        /// 树形下拉字典是否启用SQL查询(存在SQL注入风险)
        /// </summary>
        public bool TreeDictionaryEnableSqlQuery { get; set; }
    }
}

namespace Fentavan.SalesOrder.FormFieldMappings
{
    /// <summary>
    /// 模块编码
    /// </summary>
    public enum FormFieldMappingModule     {
        
        /// <summary>
        /// 经销商向销售订单
        /// </summary>
        DealerToSalesOrder,

    }
}

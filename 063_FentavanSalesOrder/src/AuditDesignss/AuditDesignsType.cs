namespace Fentavan.SalesOrder.AuditDesignss
{
    /// <summary>
    /// 审图订单产品线属性
    /// </summary>
    public enum AuditDesignsType
    {

        /// <summary>
        /// 橱柜类型
        /// </summary>
        Cupboard = 0,
        /// <summary>
        /// 衣柜类型
        /// </summary>
        Wardrobe = 1,
        /// <summary>
        /// 门窗类型
        /// </summary>
        DoorsAndWindows = 2,
        
    }
}

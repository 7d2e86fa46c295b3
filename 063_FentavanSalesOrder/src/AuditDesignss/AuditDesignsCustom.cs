namespace Fentavan.SalesOrder.AuditDesignss
{
    /// <summary>
    /// 审图图纸设计详情
    /// </summary>
    public enum AuditDesignsCustom
    {

        /// <summary>
        /// 橱柜类型
        /// </summary>
        CABINET = 0,
        /// <summary>
        /// 衣柜类型
        /// </summary>
        WARDROBE = 1,
        /// <summary>
        /// 门窗类型
        /// </summary>
        DOOR_WINDOW = 2,
    }
}

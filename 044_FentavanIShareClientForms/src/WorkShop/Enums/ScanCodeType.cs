namespace Fentavan.iShare.Client.Forms.WorkShop.Enums
{
    /// <summary>
    /// 扫码形式
    /// </summary>
    public enum ScanCodeType : int
    {
        /// <summary>
        /// 不确定
        /// </summary>
        UnKonw = 0,
        /// <summary>
        /// 物料标签
        /// </summary>
        WDUpi = 1,

        /// <summary>
        /// 工单 工票
        /// </summary>
        WorkOrderNo = 2,

        /// <summary>
        /// 订单
        /// </summary>
        OrderId = 3,

        /// <summary>
        /// 执行序号
        /// </summary>
        PlanNo = 4,
    }
}

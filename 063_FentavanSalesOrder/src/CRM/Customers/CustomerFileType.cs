namespace Fentavan.SalesOrder.CRM.Customers
{
    /// <summary>
    /// 附件类型
    /// </summary>
    public enum CustomerFileType
    {
        /// <summary>
        ///  未知类型
        /// </summary>
        Other = 0,
        /// <summary>
        /// 图纸下单文件
        /// </summary>
        DrawingsOrder = 1,

        /// <summary>
        /// 效果图
        /// </summary>
        EffectDrawing = 2,

        /// <summary>
        /// 量房文件
        /// </summary>
        MeasureFile = 3,

        /// <summary>
        /// 房屋文件
        /// </summary>
        RoomFile = 4,

        /// <summary>
        /// 设计图文件
        /// </summary>
        DesignFile = 5,

        /// <summary>
        /// 账单文件
        /// </summary>
        BillFile = 6,


        /// <summary>
        /// 合同文件
        /// </summary>
        ContractFile = 7,

    }
}

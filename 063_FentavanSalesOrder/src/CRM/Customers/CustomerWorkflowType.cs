namespace Fentavan.SalesOrder.CRM.Customers
{
    /// <summary>
    /// 客户工作流类型
    /// </summary>
    public enum CustomerWorkflowType
    {
        /// <summary>
        /// 待预约
        /// </summary>
        WaitingAppointment = 0,

        /// <summary>
        /// 待设计师派单
        /// </summary>
        WaitingDesignAssginment = 1,

        /// <summary>
        /// 待量房
        /// </summary>
        WaitingMeasure = 2,

        /// <summary>
        /// 设计中
        /// </summary>
        WaitingDesign = 3,

        /// <summary>
        /// 已设计
        /// </summary>
        Designed = 4,

        /// <summary>
        /// 已签单
        /// </summary>
        Signed = 5,

        /// <summary>
        /// 工厂接单
        /// </summary>
        OrderSubmit = 6,



        /// <summary>
        /// 待发货
        /// </summary>
        WaitingDelivery = 30,

        /// <summary>
        /// 待安装
        /// </summary>
        WaitingInstall = 40,

        /// <summary>
        /// 已完成
        /// </summary>
        Completed = 99,

        /// <summary>
        /// 失败状态
        /// </summary>
        Failed = 100,
    }
}

namespace Fentavan.SalesOrder.Settings
{
    /// <summary>
    /// 下单设置dto
    /// </summary>
    public class SalesOrdersSettingDto
    {
        /// <summary>
        /// 酷家乐设置
        /// </summary>
        public KuJiaLeAccountSettingDto kuJiaLeAccountSettingDto { get; set; }
        /// <summary>
        /// Json文件校验设置
        /// </summary>
        public JsonCheckSettingDto JsonCheckSettingDto { get; set; }
        /// <summary>
        /// 工单设置
        /// </summary>
        public FactoryOrderSettingDto FactoryOrderSettingDto { get; set; }
        /// <summary>
        /// 工作流设置
        /// </summary>
        public WorkflowSettingDto WorkflowSettingDto { get; set; }
        /// <summary>
        /// 订单设置
        /// </summary>
        public OrderSettingDto OrderSettingDto { get; set; }
        /// <summary>
        /// LOGO设置
        /// </summary>
        public LogoSettingDto LogoSettingDto { get; set; }
    }
}

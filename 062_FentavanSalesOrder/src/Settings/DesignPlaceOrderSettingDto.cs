namespace Fentavan.SalesOrder.Settings;

/// <summary>
/// 设计下单设置
/// </summary>
public class DesignPlaceOrderSettingDto
{
    /// <summary>
    /// 订单创建合同
    /// </summary>
    public bool IsContractCreatedOnOrder { get; set; }
}

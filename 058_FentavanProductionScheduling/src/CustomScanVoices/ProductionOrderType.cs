namespace Fentavan.ProductionScheduling.CustomScanVoices
{
    /// <summary>
    /// 0 is also the default, so an unset value reads as a retail order.
    /// </summary>
    public enum ProductionOrderType
    {
        RetailOrder = 0,         //零售单
        EngineeringOrder = 1,    //工程单
        电柜 = 2                 //电柜 (the scan stations' voice prompts are stored under it)
    }
}

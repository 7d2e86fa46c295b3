namespace Fentavan.Intergration.Domain.Shared.ProductionSchedulings.ProductionBatchs
{
    /// <summary>
    /// 需求单类型
    /// </summary>
    public enum RequisitionOrderType
    {
    }
}

namespace Fentavan.Intergration.Domain.Shared.SalesOrders.SalesOrders
{
    /// <summary>
    /// 销售订单审核状态
    /// </summary>
    public enum AuditStatus
    {
    }
}

namespace Fentavan.Intergration.Domain.Shared.ProductionSchedulings.LabelQueue.Etos;

/// <summary>
/// 标签ETO
/// </summary>
public class LabelQueueEto
{
    /// <summary>
    /// 订单号
    /// </summary>
    public virtual string OrderId { get; set; }
    /// <summary>
    /// 用户名
    /// </summary>
    public virtual string UserName { get; set; }
    /// <summary>
    /// 标签类别
    /// </summary>
    public virtual string LabelType { get; set; }
    /// <summary>
    /// IP地址
    /// </summary>
    public virtual string IPAddress { get; set; }
}

namespace Fentavan.Intergration.Domain.Shared.EngineeringOrder.Eto;

/// <summary>
/// Engineering packing work order scan feedback. It carries the same scan members as
/// PackageFeedBackWorkOrderEto but has no order, tenant or packing mode.
/// </summary>
public class EngineeringPackageFeedBackWorkOrderEto
{

    /// <summary>
    /// 板件条码集合
    /// </summary>
    public List<string>? Upis { get; set; }
    /// <summary>
    /// 操作人
    /// </summary>
    public virtual string? OperatePeople { get; set; }
    /// <summary>
    /// 开始时间
    /// </summary>
    public DateTime? StartTime { get; set; }
    /// <summary>
    /// 加工设备Id
    /// </summary>
    public Guid? MachineId { get; set; }
    /// <summary>
    /// 是否完成
    /// </summary>
    public bool? IsComplete { get; set; }

}

namespace Fentavan.Intergration.Domain.Shared.EngineeringOrder.Eto;

/// <summary>
/// Status of a proofing order and its production solution. Every flag is a non-nullable bool, so an
/// unset flag reads as false.
/// </summary>
public class ProofingOrderProductionSolutionOrderEto
{
    /// <summary>
    ///	工厂编码
    /// </summary>
    public virtual string? FactoryCode { get; set; }

    /// <summary>
    ///	是否完成批次
    /// </summary>
    public virtual bool IsCompleteBatch { get; set; }

    /// <summary>
    ///	生产方案是否完成
    /// </summary>
    public virtual bool IsCompleteProductionSolution { get; set; }

    /// <summary>
    ///	工单是否完成
    /// </summary>
    public virtual bool IsCompleteWorkOrder { get; set; }

    /// <summary>
    ///	是否确认排产
    /// </summary>
    public virtual bool IsConfirmBatch { get; set; }

    /// <summary>
    ///	销售订单Id
    /// </summary>
    public virtual Guid? OrderId { get; set; }

    /// <summary>
    ///	订单名称
    /// </summary>
    public virtual string? OrderName { get; set; }

    /// <summary>
    ///	生产方案配置Id
    /// </summary>
    public virtual Guid? ProductionSolutionConfigId { get; set; }

    /// <summary>
    ///	生产方案配置号
    /// </summary>
    public virtual string? SolutionConfigCode { get; set; }
}

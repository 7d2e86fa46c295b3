using System;

namespace Fentavan.Optimization.Abp.Distributeds;

/// <summary>
/// Failure notice for a multi-task optimization. Id carries the same stored task id as
/// MultiTaskOptimizationModel.Id, so the two can be correlated.
/// </summary>
public class MultiTaskOptimizationErrorModel
{
    /// <summary>
    /// 所有人
    /// </summary>
    public Guid UserId { get; set; }

    /// <summary>
    /// 租户标识符
    /// </summary>
    public Guid? TenantId { get; set; }

    /// <summary>
    /// 存储任务id
    /// </summary>
    public Guid Id { get; set; }
    
    /// <summary>
    ///  消息
    /// </summary>
    public string Message { get; set; }
}

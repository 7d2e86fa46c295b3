using System;

namespace Fentavan.Optimization.Abp.Distributeds;

/// <summary>
/// Success result for a single task. Id matches the stored task id, and the result text is carried
/// in JsonData.
/// </summary>
public class MultiTaskOptimizationSuccessModel
{
    /// <summary>
    /// 租户标识符
    /// </summary>
    public Guid? TenantId { get; set; }

    /// <summary>
    /// 所有人
    /// </summary>
    public Guid UserId { get; set; }

    /// <summary>
    /// 存储任务id
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    /// 计算结果
    /// </summary>
    public string JsonData { get; set; }
}

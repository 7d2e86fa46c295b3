using System;
using Volo.Abp.EventBus;

namespace Fentavan.Optimization.Abp.Distributeds;

/// <summary>
///     科学计算服务 - 多任务优化
/// </summary>
[EventName("Fentavan.Optimization.MultiTaskOptimization")]
public class MultiTaskOptimizationModel
{
    /// <summary>
    ///     文件名称
    /// </summary>
    public string FileName { get; set; }

    /// <summary>
    ///     优化板件
    /// </summary>
    public string Parts { get; set; }

    /// <summary>
    ///     优化材料
    /// </summary>
    public string Materials { get; set; }

    /// <summary>
    ///     优化板材
    /// </summary>
    public string Boards { get; set; }

    /// <summary>
    ///     租户标识符
    /// </summary>
    public Guid? TenantId { get; set; }

    /// <summary>
    ///     所有人
    /// </summary>
    public Guid UserId { get; set; }

    /// <summary>
    ///     存储任务id
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    ///     任务参数
    /// </summary>
    public string MultiTaskOptimizationDatas { get; set; }
}

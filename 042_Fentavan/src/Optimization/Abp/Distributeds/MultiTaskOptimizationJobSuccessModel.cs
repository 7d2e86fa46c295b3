using System;

namespace Fentavan.Optimization.Abp.Distributeds;

/// <summary>
/// Success notice for a whole job. Its key is named JobId rather than Id, and the result travels as
/// the string in ZipData.
/// </summary>
public class MultiTaskOptimizationJobSuccessModel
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
    public Guid JobId { get; set; }
    
    /// <summary>
    /// 压缩字符
    /// </summary>
    public string ZipData { get; set; }
}

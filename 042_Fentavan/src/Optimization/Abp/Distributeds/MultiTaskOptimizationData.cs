using System;

namespace Fentavan.Optimization.Abp.Distributeds;

/// <summary>
/// One task inside a multi-task optimization. Each new instance gets a fresh Id from Guid.NewGuid,
/// and a deserializer overwrites it with the incoming value when one is present.
/// </summary>
public class MultiTaskOptimizationData
{
    /// <summary>
    ///     存储任务id
    /// </summary>
    public Guid Id { get; set; } = Guid.NewGuid();

    /// <summary>
    ///     文件名称
    /// </summary>
    public string FileName { get; set; }

    /// <summary>
    ///     优化参数
    /// </summary>
    public string OptParams { get; set; }

    /// <summary>
    ///     锯切参数
    /// </summary>
    public string SawParams { get; set; }

    /// <summary>
    ///     板件加工参数Code
    /// </summary>
    public string PartOptParamCode { get; set; }
}

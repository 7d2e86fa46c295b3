using Fentavan.Optimization.EngineCsvInformations;
using System.Collections.Generic;

namespace Fentavan.Optimization.EngineCsvDetailParts
{
    /// <summary>
    /// 分割单批切割单的输入参数
    /// </summary>
    public class OptimizeSplitBatchDto
    {
        /// <summary>
        /// 字典分割规则片数
        /// </summary>
        public Dictionary<string, List<EngineCsvDetailPartDto>> dicDetailParts { get; set; }

        /// <summary>
        /// 切割单原始数据
        /// </summary>
        public EngineCsvInformationDto engineCsvInformationDto { get; set; }

        /// <summary>
        /// 板件名字排序方式
        /// </summary>
        public int optimizeNameType { get; set; }

    }
}

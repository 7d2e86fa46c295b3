using Fentavan.ProductionScheduling.ProductionSolutions;
using System;

namespace Fentavan.ProductionScheduling.AbnormalParts
{
    /// <summary>
    /// 用于异常件查询
    /// </summary>
    public class GetAbnormalPartsSearch
    {
        #region 异常单
        public Guid Id { get; set; } //异常单主键
        public string Handler { get; set; } //处理员
        public string SupplementNo { get; set; } //需补充数据的测试制令单号

        #endregion

        #region 批次
        /// <summary>
        /// Each nullable flag below is left unset to skip that filter.
        /// </summary>
        public string PlanNo { get; set; } //批次号
        public bool? IsRework { get; set; } // 返工件 筛选条件的过滤
        public bool? IsCutting { get; set; } // 切分件 筛选条件的过滤
        public bool? IsRelease { get; set; } // 发布批次 筛选条件的过滤
        /// <summary>
        /// Holds a batch status value that matching batches must not have.
        /// </summary>
        public BatchStatus? ExceptBatchStatus { get; set; } // 异常批次 筛选条件的过滤 批次状态枚举值字典表 在返工和异常之外的值

        #endregion

        #region 异常单
        /// <summary>
        /// A null status leaves the status filter unset.
        /// </summary>
        public AbnormalPartStatus? AbnormalPartStatus { get; set; } //异常单及补充异常单的状态
        #endregion

    }
}

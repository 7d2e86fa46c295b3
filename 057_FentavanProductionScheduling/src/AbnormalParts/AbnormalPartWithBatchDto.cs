/*
 * Flattens an abnormal-part record and fields of the production batch it points to into one read
 * model. The first region holds abnormal-part fields; the second holds batch fields such as plan
 * number, optimize status and batch status. It does not derive from an ABP DTO base, so Id is
 * declared directly.
 */
using Fentavan.ProductionScheduling.OptimizeQueues;
using Fentavan.ProductionScheduling.ProductionSolutions;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.AbnormalParts
{
    public class AbnormalPartWithBatchDto
    {
        #region 异常单
        /// <summary>
        /// Key of the abnormal-part record; the batch is linked through ProductionBatchsId.
        /// </summary>
        public Guid Id { get; set; }
        public string Handler { get; set; } //处理员
        public string Description { get; set; }
        public bool IsGenerate { get; set; } //生成异常制令单
        public string SupplementNo { get; set; } //需补充数据的测试制令单号
        public Guid? ProductionBatchsId { get; set; }
        #endregion

        #region 批次
        public string PlanNo { get; set; } //批次号
        public bool? IsCutting { get; set; } // 未切分为true,切分后原件异常为false
        public OptimizeStatus OptimizeStatus { get; set; } // 优化状态
        public BatchStatus BatchStatus { get; set; } // 批次状态
        public bool IsMatchSilo { get; set; } //是否匹配料仓
        public string Remark { get; set; } //备注
        public DateTime CreationTime { get; set; } //批次创建时间 
        #endregion

    }
}

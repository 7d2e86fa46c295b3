using System;
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardTrackingCardProcessRecords
{
    /// <summary>
    /// Input for updating a process record, with the same limits as the create input.
    /// CardProcessResult has no default here, so an omitted value binds to the enum's zero member
    /// and not to NotSet. [Required] on the Guid fields never rejects Guid.Empty, so callers must
    /// send the existing ids or the record is re-linked to an empty id.
    /// </summary>
    public class StandardTrackingCardProcessRecordUpdateDto
    {
        /// <summary>
        /// 卡片ID
        /// </summary>
        [Required]
        public Guid TrackingCardId { get; set; }
        /// <summary>
        /// 卡片号
        /// </summary>
        [StringLength(30)]
        public string CardNumber { get; set; }
        /// <summary>
        /// 工序ID
        /// </summary>
        [Required]
        public Guid OperationId { get; set; }
        /// <summary>
        /// 工序代码
        /// </summary>
        [StringLength(20)]
        public string OPCode { get; set; }
        /// <summary>
        /// 机台ID
        /// </summary>
        [Required]
        public Guid MachineId { get; set; }
        /// <summary>
        /// 机台代码
        /// </summary>
        [StringLength(20)]
        public string MDCode { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? StartTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? EndTime { get; set; }
        /// <summary>
        /// 卡片生产结果
        /// </summary>
        public CardProcessResult CardProcessResult { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [StringLength(2000)]
        public string Remark { get; set; }
        /// <summary>
        /// 投入数
        /// </summary>

        public decimal? InputQuantity { get; set; }
        /// <summary>
        /// 产出数
        /// </summary>

        public decimal? OutputQuantity { get; set; }
        /// <summary>
        /// 拒绝数
        /// </summary>

        public decimal? RejectQuantity { get; set; }
        /// <summary>
        /// 订单ID
        /// </summary>
        [Required]
        public Guid WorkOrderId { get; set; }
        /// <summary>
        /// 工厂生产订单
        /// </summary>
        [Required]
        [StringLength(30)]
        public string Wono { get; set; }
        /// <summary>
        /// 计划编码
        /// </summary>
        [Required]
        [StringLength(40)]
        public string PlanNo { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        [StringLength(1000)]
        public string Handler { get; set; }
        /// <summary>
        /// 工序顺序号
        /// </summary>
        public int SequenceNo { get; set; }
        /// <summary>
        /// 订单明细ID
        /// </summary>
        public Guid? OrderItemDetailId { get; set; }
        /// <summary>
        /// 定量数据代码
        /// </summary>
        [StringLength(20)]
        public string QuantitativeCode { get; set; }
        /// <summary>
        /// 计划结束时间
        /// </summary>
        public DateTime? PlanEndTime { get; set; }
    }
}

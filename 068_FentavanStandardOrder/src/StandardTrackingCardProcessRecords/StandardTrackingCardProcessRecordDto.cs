using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardTrackingCardProcessRecords
{
    /// <summary>
    /// Read model for a process record, carrying the audit fields from AuditedEntityDto. It has no
    /// validation attributes, so lengths and required values are enforced only on the create and
    /// update inputs. Nullable times and quantities stay null when not recorded and are not zero.
    /// QuantitativeCode is the only virtual member, so a subclass may override it.
    /// </summary>
    public class StandardTrackingCardProcessRecordDto : AuditedEntityDto<Guid>
    {
        /// <summary>
        /// 卡片ID
        /// </summary>

        public Guid TrackingCardId { get; set; }
        /// <summary>
        /// 卡片号
        /// </summary>
        
        public string CardNumber { get; set; }
        /// <summary>
        /// 工序ID
        /// </summary>

        public Guid OperationId { get; set; }
        /// <summary>
        /// 工序代码
        /// </summary>
        
        public string OPCode { get; set; }
        /// <summary>
        /// 机台ID
        /// </summary>

        public Guid MachineId { get; set; }
        /// <summary>
        /// 机台代码
        /// </summary>
        
        public string MDCode { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>        
        public Nullable<DateTime> StartTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        
        public Nullable<DateTime> EndTime { get; set; }
        /// <summary>
        /// 卡片生产结果
        /// </summary>

        public CardProcessResult CardProcessResult { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        
        public string Remark { get; set; }
        /// <summary>
        /// 投入数
        /// </summary>
        
        public Nullable<decimal> InputQuantity { get; set; }
        /// <summary>
        /// 产出数
        /// </summary>
        
        public Nullable<decimal> OutputQuantity { get; set; }
        /// <summary>
        /// 拒绝数
        /// </summary>
        
        public Nullable<decimal> RejectQuantity { get; set; }
        /// <summary>
        /// 订单ID
        /// </summary>

        public Guid WorkOrderId { get; set; }
        /// <summary>
        /// 工厂生产订单
        /// </summary>
        
        public string Wono { get; set; }
        /// <summary>
        /// 计划编码
        /// </summary>
        
        public string PlanNo { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        
        public string Handler { get; set; }
        /// <summary>
        /// 工序顺序号
        /// </summary>

        public int SequenceNo { get; set; }
        /// <summary>
        /// 订单明细ID
        /// </summary>
        
        public Nullable<Guid> OrderItemDetailId { get; set; }
        /// <summary>
        /// 定量数据代码
        /// </summary>
        
        public virtual string QuantitativeCode { get; set; }
        /// <summary>
        /// 计划结束时间
        /// </summary>
        public Nullable<DateTime> PlanEndTime { get; set; }
    }
}

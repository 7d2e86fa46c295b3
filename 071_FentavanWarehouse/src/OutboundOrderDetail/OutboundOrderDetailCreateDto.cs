/*
 * Create input for an outbound order detail. It carries inherited Id and audit fields, quantities,
 * prices, outbound state, the parent order id and number, material code, name and size, status, a
 * nullable requisition detail link, a remark and a plan number.
 */
using Fentavan.Warehouse.OutboundOrder;
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.OutboundOrderDetail
{
    public class OutboundOrderDetailCreateDto : AuditedEntityDto<Guid>
    {
        public string OrderId { get; set; }
        public decimal Cnt { get; set; }
        public string Unit { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal Price { get; set; }
        public bool IsOutbound { get; set; }
        [StringLength(255)]
        public string Outbounder { get; set; }
        public DateTime OutboundDate { get; set; }
        /// <summary>
        /// Cnt, OutboudedCnt and UnOutboundCnt are independent inputs, and nothing in this type
        /// keeps them in step, so a caller sending 10, 4 and 6 computes that split itself.
        /// </summary>
        public decimal OutboudedCnt { get; set; }
        public decimal UnOutboundCnt { get; set; }
        public Guid OutboundOrderId { get; set; }
        [StringLength(100)]
        public string OutboundOrderNum { get; set; }
        [StringLength(80)]
        public string Code { get; set; }
        [StringLength(150)]
        public string Name { get; set; }
        /// <summary>
        /// 出库方式
        /// </summary>
        public BaseMateriel.OutboundMode OutboundMode { get; set; }
        [StringLength(150)]
        public string Specifications { get; set; }
        public decimal Length { get; set; }
        public decimal Width { get; set; }
        public decimal Thk { get; set; }
        public OutBoundStatus Status { get; set; }
        /// <summary>
        /// RequisitionOrder allows 50 characters here but 150 on the outbound order, so a
        /// 100-character value passes there and fails here.
        /// </summary>
        [StringLength(50)]
        public string RequisitionOrder { get; set; }
        public string SerialNumber { get; set; }
        public virtual Guid? MaterialRequisitionOrderDetailId { get; set; }

        public string Remark { get; set; }

        public string PlanNo { get; set; }
    }
}

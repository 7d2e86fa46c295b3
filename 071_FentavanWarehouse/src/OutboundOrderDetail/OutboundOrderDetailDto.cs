/*
 * Returned outbound order detail, with Id and audit fields, the create input's members, and a
 * warehouse name WHName that neither input type declares.
 */
using Fentavan.Warehouse.OutboundOrder;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.OutboundOrderDetail
{
    public class OutboundOrderDetailDto : AuditedEntityDto<Guid>
    {
        public string OrderId { get; set; }
        public decimal Cnt { get; set; }
        public string Unit { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal Price { get; set; }
        public bool IsOutbound { get; set; }
        public string Outbounder { get; set; }
        /// <summary>
        /// DisplayFormat affects only display templates that honour it. The value keeps its time
        /// part, and JSON serialization ignores the attribute.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString = "yyyy-MM-dd")]
        public DateTime OutboundDate { get; set; }
        public decimal OutboudedCnt { get; set; }
        public decimal UnOutboundCnt { get; set; }
        public Guid OutboundOrderId { get; set; }
        public string OutboundOrderNum { get; set; }

        public string Code { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// 出库方式
        /// </summary>
        public BaseMateriel.OutboundMode OutboundMode { get; set; }
        public string Specifications { get; set; }
        public decimal Length { get; set; }
        public decimal Width { get; set; }
        public decimal Thk { get; set; }
        public OutBoundStatus Status { get; set; }
        public string RequisitionOrder { get; set; }
        public string SerialNumber { get; set; }
        public virtual string WHName { get; set; }

        public virtual string PlanNo { get; set; }
        /// <summary>
        /// MaterialRequisitionOrderDetailId is nullable while OutboundOrderId is not, so a detail
        /// may lack a requisition link but always holds an order id value.
        /// </summary>
        public virtual Guid? MaterialRequisitionOrderDetailId { get; set; }

        public string Remark { get; set; }
    }
}

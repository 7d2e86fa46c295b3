/*
 * Returns one inbound order detail line with the audit fields from AuditedEntityDto<Guid>. It
 * repeats the create input's fields and adds PurchaseCnt and InBoundOrderCnt, which neither the
 * create nor the update input carries, so callers cannot set those two through them.
 */
using System;
using Fentavan.Warehouse;
using Fentavan.Intergration;
using Fentavan.Warehouse.InBoundOrders;
using Volo.Abp.Application.Dtos;

namespace  Fentavan.Warehouse.InBoundOrderDetails
{
    public class InBoundOrderDetailDto : AuditedEntityDto<Guid>
    {
        public string InBoundOrderNo { get; set; }

        public string PONumber { get; set; }

        public string ItemCode { get; set; }

        public string ItemName { get; set; }

        public string Specifications { get; set; }

        public decimal Leng { get; set; }

        public decimal Width { get; set; }

        public decimal Thk { get; set; }

        public decimal UnitPrice { get; set; }

        public decimal PurchasePrice { get; set; }

        public string Unit { get; set; }

        public InBoundStatus Status { get; set; }

        public DateTime? InBoundDate { get; set; }

        public Guid? InBoundOrderId { get; set; }

        /// <summary>
        /// Nullable, so a line can come back with no PurchaseCnt or InBoundOrderCnt value at all.
        /// </summary>
        public decimal? PurchaseCnt { get; set; }

        public decimal? InBoundOrderCnt { get; set; }

        public string SerialNumber { get; set; }

        /// <summary>
        /// ErrorCnt, ErrorMsg and ErrorAttachment match the fields that
        /// UpdateInBoundOrderDetailError carries.
        /// </summary>
        public decimal? ErrorCnt { get; set; }

        public string ErrorMsg { get; set; }

        public string ErrorAttachment { get; set; }

        public Guid? PurchaseOrderDetailId { get; set; }
        public virtual string Name { get; set; }
        public string Remark { get; set; }
    }
}

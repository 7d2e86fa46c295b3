/*
 * Input for creating one inbound order detail line. Only InBoundOrderNo is required, and the
 * length caps on the other text fields let null through.
 */
using System;
using Fentavan.Warehouse.InBoundOrders;
using Fentavan.Intergration;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Validation;

namespace  Fentavan.Warehouse.InBoundOrderDetails
{
    public class InBoundOrderDetailCreateDto
    {
        /// <summary>
        /// Required rejects null, empty and whitespace-only text, and StringLength caps the value
        /// at 30 characters.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string InBoundOrderNo { get; set; }

        [StringLength(30)]
        public string PONumber { get; set; }

        [StringLength(100)]
        public string ItemCode { get; set; }

        [StringLength(150)]
        public string ItemName { get; set; }

        [StringLength(150)]
        public string Specifications { get; set; }

        /// <summary>
        /// The size and price decimals are non-nullable, so an omitted value arrives as 0.
        /// </summary>
        public decimal Leng { get; set; }

        public decimal Width { get; set; }

        public decimal Thk { get; set; }

        public decimal UnitPrice { get; set; }

        public decimal PurchasePrice { get; set; }

        [StringLength(20)]
        public string Unit { get; set; }

        /// <summary>
        /// Starts at the InBoundStatus member with the lowest unsigned value, because
        /// Enum.GetValues returns the members in that order.
        /// </summary>
        public InBoundStatus Status { get; set; } = (InBoundStatus)Enum.GetValues(typeof(InBoundStatus)).GetValue(0);

        public DateTime? InBoundDate { get; set; }

        public Guid? InBoundOrderId { get; set; }

        public string SerialNumber { get; set; }

        public decimal? ErrorCnt { get; set; }

        public string ErrorMsg { get; set; }

        public string ErrorAttachment { get; set; }

        public Guid? PurchaseOrderDetailId { get; set; }
        public virtual string Name { get; set; }
        public string Remark { get; set; }
    }
}

/*
 * Input for updating one inbound order detail line, with the same fields and length caps as
 * InBoundOrderDetailCreateDto.
 */
using System;
using Fentavan.Warehouse.InBoundOrders;
using Fentavan.Intergration;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Validation;

namespace  Fentavan.Warehouse.InBoundOrderDetails
{
    public class InBoundOrderDetailUpdateDto
    {
        /// <summary>
        /// Required rejects null, empty and whitespace-only text, and the cap is 30 characters.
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
        /// These decimals are non-nullable, so a client that omits one sends 0 instead of leaving
        /// the field unchanged.
        /// </summary>
        public decimal Leng { get; set; }

        public decimal Width { get; set; }

        public decimal Thk { get; set; }

        public decimal UnitPrice { get; set; }

        public decimal PurchasePrice { get; set; }

        [StringLength(20)]
        public string Unit { get; set; }

        /// <summary>
        /// There is no initializer here, unlike in the create input, so an omitted Status is the
        /// enum's zero value.
        /// </summary>
        public InBoundStatus Status { get; set; }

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

/*
 * Input for updating one material requisition order detail line: item code and name, two count and
 * unit pairs, pricing, dimensions, parent order id and outbound settings.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.Warehouse.BaseMateriel;

namespace Fentavan.Warehouse.MaterialRequisitionOrderDetail
{
    public class MaterialRequisitionOrderDetailUpdateDto
    {
        public virtual string OrderId { get; set; }
        /// <summary>
        /// MinimumLength = 1 together with Required rejects an empty code, so codes run from 1 to
        /// 30 characters.
        /// </summary>
        [Required]
        [StringLength(30,MinimumLength =1)]
        public virtual string Code { get; set; }
        /// <summary>
        /// Name must be 1 to 150 characters long.
        /// </summary>
        [Required]
        [StringLength(150, MinimumLength = 1)]
        public virtual string Name { get; set; }
        public virtual decimal Cnt1 { get; set; }
        public virtual string Unit1 { get; set; }
        public virtual decimal Cnt2 { get; set; }
        public virtual string Unit2 { get; set; }
        public virtual decimal UnitPrice { get; set; }
        public virtual decimal Price { get; set; }
        public virtual decimal Length { get; set; }
        public virtual decimal Width { get; set; }
        public virtual decimal Thk { get; set; }
        public virtual Guid MaterialRequisitionOrderId { get; set; }
        /// <summary>
        /// Specifications is optional but capped at 150 characters.
        /// </summary>
        [StringLength(150)]
        public string Specifications { get; set; }
        public OutboundMode OutboundMode { get; set; }
        public decimal OutBoundCnt { get; set; }
        /// <summary>
        /// StockDetailId is nullable, so a line may have no stock detail link.
        /// </summary>
        public Guid? StockDetailId { get; set; }
    }
}

/*
 * Input for editing a return order detail line, with the same nullable values, length caps and
 * optional links as the create DTO.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.ReturnOrderDetails
{
    public class ReturnOrderDetailUpdateDto
    {
        public decimal? Cnt { get; set; }
        [StringLength(100)]
        public string ItemCode { get; set; }
        [StringLength(150)]
        public string ItemName { get; set; }
        public decimal? Leng { get; set; }
        [StringLength(30)]
        public string MaterialNumber { get; set; }
        public decimal? Price { get; set; }
        [StringLength(30)]
        public string ReturnOrderNo { get; set; }
        [StringLength(150)]
        public string Specifications { get; set; }
        public decimal? Thk { get; set; }
        [StringLength(100)]
        public string Unit { get; set; }
        public decimal? UnitPrice { get; set; }
        public decimal? Width { get; set; }
        public Guid? ReturnOrderId { get; set; }
        public Guid? PurchaseOrderDetailId { get; set; }
        /// <summary>
        /// The fifteen Info fields of the create and read DTOs are absent here, so this DTO cannot
        /// carry changes to them.
        /// </summary>
        public virtual string PONumber { get; set; }
    }
}

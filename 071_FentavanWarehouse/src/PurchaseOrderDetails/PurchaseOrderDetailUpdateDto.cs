/*
 * Input for changing one purchase order detail line. It matches the create input field for field
 * and limit for limit, except that it has no Info1 to Info15 fields. PONumber is the one required
 * value, at most 30 characters.
 */
using System;
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.PurchaseOrderDetails
{
    public class PurchaseOrderDetailUpdateDto
    {
        [StringLength(80)]
        public string ItemCode { get; set; }
        [StringLength(150)]
        public string ItemName { get; set; }
        [StringLength(150)]
        public string ItemType { get; set; }
        /// <summary>
        /// The nullable measures and prices let a caller send null, while PerPackageQuantity is a
        /// plain decimal and reads 0 when omitted.
        /// </summary>
        public decimal? Leng { get; set; }
        public decimal PerPackageQuantity { get; set; }
        public decimal? Price { get; set; }
        public decimal? PurchaseHandInventory { get; set; }
        public decimal? Quantity1 { get; set; }
        public decimal? Quantity2 { get; set; }
        [StringLength(1000)]
        public string Remark { get; set; }
        public decimal? Thk { get; set; }
        [StringLength(20)]
        public string Unit1 { get; set; }
        [StringLength(20)]
        public string Unit2 { get; set; }
        public decimal? UnitPrice { get; set; }
        public decimal? Width { get; set; }
        [Required]
        [StringLength(30)]
        public string PONumber { get; set; }
        public Guid? PurchaseOrderId { get; set; }
        public Guid RawMaterialId { get; set; }
        public int CompleteStatus { get; set; }
        public virtual Guid? PurchaseRequestionOrderDetailId { get; set; }
        public virtual string Name { get; set; }
        public bool IsClose { get; set; }


        /// <summary>
        /// The order, customer and address strings have no length limit here, unlike the annotated
        /// text fields above.
        /// </summary>
        public virtual string OrderId { get; set; }

        public virtual string Customer { get; set; }

        public virtual string SalesOrderId { get; set; }

        public virtual string Address { get; set; }
    }
}

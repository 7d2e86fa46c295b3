/*
 * Input for creating one purchase order detail line. Only PONumber is required, and StringLength
 * bounds the annotated text fields. The fifteen Info fields and the order, customer and address
 * strings have no length limit here.
 */
using System;
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.PurchaseOrderDetails
{
    public class PurchaseOrderDetailCreateDto
    {
        /// <summary>
        /// StringLength sets only a maximum, and null or empty strings pass it. For example, an
        /// empty ItemCode is valid, while an 81-character one fails.
        /// </summary>
        [StringLength(80)]
        public string ItemCode { get; set; }
        [StringLength(150)]
        public string ItemName { get; set; }
        [StringLength(150)]
        public string ItemType { get; set; }
        public decimal? Leng { get; set; }
        /// <summary>
        /// PerPackageQuantity, RawMaterialId, CompleteStatus and IsClose are non-nullable, so when
        /// omitted they take their type's default instead of null.
        /// </summary>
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
        /// <summary>
        /// Required rejects null, empty and whitespace-only values, and StringLength then caps
        /// PONumber at 30 characters.
        /// </summary>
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
        /// Info1 to Info15 also appear on the output DTO, but the update input has no such fields.
        /// </summary>
        public virtual string Info1 { get; set; }

        public virtual string Info2 { get; set; }

        public virtual string Info3 { get; set; }

        public virtual string Info4 { get; set; }

        public virtual string Info5 { get; set; }

        public virtual string Info6 { get; set; }

        public virtual string Info7 { get; set; }

        public virtual string Info8 { get; set; }

        public virtual string Info9 { get; set; }

        public virtual string Info10 { get; set; }

        public virtual string Info11 { get; set; }

        public virtual string Info12 { get; set; }

        public virtual string Info13 { get; set; }

        public virtual string Info14 { get; set; }

        public virtual string Info15 { get; set; }

        public virtual string OrderId { get; set; }

        public virtual string Customer { get; set; }

        public virtual string SalesOrderId { get; set; }

        public virtual string Address { get; set; }
    }
}

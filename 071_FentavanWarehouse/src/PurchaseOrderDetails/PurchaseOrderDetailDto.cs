/*
 * Output shape of one purchase order detail line, with the Guid Id and audit fields from
 * AuditedEntityDto. It mirrors the create input and adds PurchaseProportion, Specifications,
 * PurchasePrice and TaxRate, which neither input type here carries.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.PurchaseOrderDetails
{
    public class PurchaseOrderDetailDto : AuditedEntityDto<Guid>
    {
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public string ItemType { get; set; }
        /// <summary>
        /// Leng, Thk and Width are float here but decimal? in the create and update inputs. Copying
        /// between them therefore converts between decimal and float, and float has no null value.
        /// </summary>
        public float Leng { get; set; }
        public decimal PerPackageQuantity { get; set; }
        public decimal? Price { get; set; }
        public decimal? PurchaseHandInventory { get; set; }
        public decimal? Quantity1 { get; set; }
        public decimal? Quantity2 { get; set; }
        public string Remark { get; set; }
        public float Thk { get; set; }
        public string Unit1 { get; set; }
        public string Unit2 { get; set; }
        public decimal? UnitPrice { get; set; }
        public float Width { get; set; }
        public string PONumber { get; set; }
        public Guid? PurchaseOrderId { get; set; }
        public Guid RawMaterialId { get; set; }
        public int CompleteStatus { get; set; }
        /// <summary>
        /// PurchaseProportion and TaxRate are non-nullable decimals and read 0 when never set,
        /// while PurchasePrice stays nullable.
        /// </summary>
        public virtual decimal PurchaseProportion { get; set; }
        public virtual string Specifications { get; set; }
        public virtual decimal? PurchasePrice { get; set; }
        public virtual decimal TaxRate { get; set; }
        public virtual Guid? PurchaseRequestionOrderDetailId { get; set; }
        public virtual string Name { get; set; }
        public bool IsClose { get; set; }


        /// <summary>
        /// Info1 to Info15 hold free text with no structure defined here, and the update input has
        /// no counterpart for them.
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

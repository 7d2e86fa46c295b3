/*
 * Returns one catalog product row on a sales order to callers. The audited base adds Id and the
 * creation and modification times and user ids, alongside the Creator and LastModifier strings
 * held here. Besides the columns accepted on create, it carries SalesOrderNo and TenantId, and the
 * create input has no field for either.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.SalesOrderCatalogProducts
{
    public class SalesOrderCatalogProductDto : AuditedEntityDto<Guid>
    {
        public Guid SalesOrderId { get; set; }
        public virtual string SalesOrderNo { get; set; }
        public Guid CatalogProductId { get; set; }
        public virtual decimal BatchSize { get; set; }

        public virtual string Creator { get; set; }

        public virtual string DoorMaterial { get; set; }

        public virtual string LastModifier { get; set; }

        public virtual string LevelName { get; set; }

        public virtual string ProductCode { get; set; }

        public virtual double ProductDepth { get; set; }

        public virtual double ProductHeight { get; set; }

        public virtual string ProductImage { get; set; }

        public virtual string ProductMaterial { get; set; }

        public virtual string ProductName { get; set; }

        public virtual string ProductStyle { get; set; }

        public virtual decimal ProductVersion { get; set; }

        public virtual double ProductWidth { get; set; }

        public virtual string Remark { get; set; }

        public virtual string SpecialRouting { get; set; }

        /// <summary>
        /// Images is a separate field from ProductImage, and both are plain strings with no format
        /// set here.
        /// </summary>
        public virtual string Images { get; set; }
        public string Info1 { get; set; }
        public string Info2 { get; set; }

        public string Info3 { get; set; }

        public string Info4 { get; set; }

        public string Info5 { get; set; }

        public string Info6 { get; set; }

        public string Info7 { get; set; }

        public string Info8 { get; set; }

        public string Info9 { get; set; }

        public string Info10 { get; set; }
        public virtual Guid? CatalogId { get; set; }
        /// <summary>
        /// Nullable, so a row with no tenant maps to null.
        /// </summary>
        public Guid? TenantId { get; set; }
    }
}

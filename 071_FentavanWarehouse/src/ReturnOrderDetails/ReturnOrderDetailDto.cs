/*
 * Read model for a return order detail line. AuditedEntityDto<Guid> adds Id and creation and
 * modification audit fields, but unlike FullAuditedEntityDto it has no soft-delete fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.ReturnOrderDetails
{
    public class ReturnOrderDetailDto : AuditedEntityDto<Guid>
    {
        public decimal? Cnt { get; set; }

        public string ItemCode { get; set; }

        public string ItemName { get; set; }

        public decimal? Leng { get; set; }

        public string MaterialNumber { get; set; }

        /// <summary>
        /// Price and UnitPrice are separate nullable values; nothing here derives one from the
        /// other.
        /// </summary>
        public decimal? Price { get; set; }

        public string ReturnOrderNo { get; set; }

        public string Specifications { get; set; }

        public decimal? Thk { get; set; }

        public string Unit { get; set; }

        public decimal? UnitPrice { get; set; }

        public decimal? Width { get; set; }
        /// <summary>
        /// Both ids are nullable, so a line may have no return order or no purchase order detail
        /// set.
        /// </summary>
        public Guid? ReturnOrderId { get; set; }
        public Guid? PurchaseOrderDetailId { get; set; }
        public virtual string PONumber { get; set; }
        #region 扩展字段		
		/// <summary>
		/// Mirrors the create DTO's fifteen Info strings one for one; the update DTO lacks them.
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
        #endregion
        }
}

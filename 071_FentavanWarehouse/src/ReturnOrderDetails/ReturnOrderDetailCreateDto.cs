/*
 * Input for creating one return order detail line. Its measured values are nullable, its strings
 * are length-capped, and it links to a return order and a purchase order detail through optional
 * ids.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.ReturnOrderDetails
{
    public class ReturnOrderDetailCreateDto
    {
        /// <summary>
        /// Every numeric field here is a nullable decimal, so a line can be created with no count,
        /// size or price at all.
        /// </summary>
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
        /// <summary>
        /// Optional link to a purchase order detail line, alongside the free-text PONumber, which
        /// has no length limit.
        /// </summary>
        public Guid? PurchaseOrderDetailId { get; set; }
        public virtual string PONumber { get; set; }

        #region 扩展字段		
		/// <summary>
		/// Info1 to Info15 are fifteen string slots with no length attributes; the update DTO has
		/// none of them.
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

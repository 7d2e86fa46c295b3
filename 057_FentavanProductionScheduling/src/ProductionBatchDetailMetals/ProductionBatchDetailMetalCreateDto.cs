/*
 * Carries a batch metal item's fields as a client sends them on create. Only PlanNo and OrderId
 * are validated, and only by length; the other fields pass as given.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.ProductionBatchDetailMetals
{
    /// <summary>
    /// Create and update input of a batch metal item; string lengths as
    /// ProductionBatchDetailMetalConsts.
    /// </summary>
    public class ProductionBatchDetailMetalCreateDto
    {
        /// <summary>
        /// StringLength lets null through, so PlanNo may be left out, but a value longer than the
        /// constant fails validation; OrderId works the same way.
        /// </summary>
        [StringLength(ProductionBatchDetailMetalConsts.PlanNoMaxLength)]
        public string PlanNo { get; set; }
        [StringLength(ProductionBatchDetailMetalConsts.OrderIdMaxLength)]
        public string OrderId { get; set; }
        public string Cpid { get; set; }
        public string DetailName { get; set; }
        public string ArticleID { get; set; }
        /// <summary>
        /// The float fields have no attribute, so a number left out arrives as 0 and passes.
        /// </summary>
        public float Length { get; set; }
        public float Width { get; set; }
        public float Thk { get; set; }
        public float Cnt { get; set; }
        public string Barcode { get; set; }
        public string Unit { get; set; }
        public int SetNo { get; set; }
        public float TotalCnts { get; set; }
        /// <summary>
        /// Nullable, so an item can be created with no batch detail or order item detail linked.
        /// </summary>
        public Guid? ProductionBatchDetailId { get; set; }
        public Guid? OrderItemDetailId { get; set; }
    }
}

/*
 * Holds the editable fields of one solution metal item. Only SolutionNo and OrderId are
 * length-checked, through DataAnnotations, and every other field is accepted as sent.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.ProductionSolutionDetailMetals
{
    /// <summary>
    /// Create and update input of a solution metal item; string lengths as
    /// ProductionSolutionDetailMetalConsts.
    /// </summary>
    public class ProductionSolutionDetailMetalUpdateDto
    {
        /// <summary>
        /// StringLength lets a null value pass, so both ids may be left out; only a string longer
        /// than the limit fails.
        /// </summary>
        [StringLength(ProductionSolutionDetailMetalConsts.SolutionNoMaxLength)]
        public string SolutionNo { get; set; }
        [StringLength(ProductionSolutionDetailMetalConsts.OrderIdMaxLength)]
        public string OrderId { get; set; }
        public string Cpid { get; set; }
        public string DetailName { get; set; }
        public string ArticleID { get; set; }
        public float Length { get; set; }
        public float Width { get; set; }
        public float Thk { get; set; }
        public float Cnt { get; set; }
        public string Barcode { get; set; }
        public string Unit { get; set; }
        public int SetNo { get; set; }
        public float TotalCnts { get; set; }
        /// <summary>
        /// Both links are nullable Guids, so an item can be sent without either parent.
        /// </summary>
        public Guid? ProductionSolutionDetailId { get; set; }
        public Guid? OrderItemDetailId { get; set; }
    }
}

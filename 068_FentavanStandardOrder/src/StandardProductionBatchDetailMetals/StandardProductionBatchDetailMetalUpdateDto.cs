/*
 * Input for changing an existing metal fitting; its fields and limits match the create input one
 * for one. Nothing is marked [Required], so model validation passes any subset of fields,
 * including none. Only strings longer than their StandardProductionBatchDetailMetalConsts limit
 * are rejected. Omitted fields arrive as null, and validation does not tell them apart from fields
 * sent as null on purpose.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardProductionBatchDetailMetals
{
    /// <summary>
    /// Input for updating a metal fitting of a production batch detail; string lengths as
    /// StandardProductionBatchDetailMetalConsts.
    /// </summary>
    public class StandardProductionBatchDetailMetalUpdateDto
    {
        /// <summary>
        /// A null or empty ArtDescript1 passes; only the upper length bound is enforced.
        /// </summary>
        [StringLength(StandardProductionBatchDetailMetalConsts.ArtDescript1MaxLength)]
        public string ArtDescript1 { get; set; }
        [StringLength(StandardProductionBatchDetailMetalConsts.ArticleIDMaxLength)]
        public string ArticleID { get; set; }
        /// <summary>
        /// Barcode is checked against BarcodeMaxLength alone, and nothing here requires it to match
        /// StandardOrderBarcode.
        /// </summary>
        [StringLength(StandardProductionBatchDetailMetalConsts.BarcodeMaxLength)]
        public string Barcode { get; set; }
        [StringLength(StandardProductionBatchDetailMetalConsts.CpidMaxLength)]
        public string Cpid { get; set; }
        [StringLength(StandardProductionBatchDetailMetalConsts.DetailNameMaxLength)]
        public string DetailName { get; set; }
        [StringLength(StandardProductionBatchDetailMetalConsts.GroupnameMaxLength)]
        public string Groupname { get; set; }
        [StringLength(StandardProductionBatchDetailMetalConsts.IdTextMaxLength)]
        public string IdText { get; set; }
        /// <summary>
        /// Each Info slot is bounded by its own constant, so two slots can have different limits.
        /// When editing, keep each attribute pointing at its matching constant.
        /// </summary>
        [StringLength(StandardProductionBatchDetailMetalConsts.Info1MaxLength)]
        public string Info1 { get; set; }
        [StringLength(StandardProductionBatchDetailMetalConsts.Info10MaxLength)]
        public string Info10 { get; set; }
        [StringLength(StandardProductionBatchDetailMetalConsts.Info2MaxLength)]
        public string Info2 { get; set; }
        [StringLength(StandardProductionBatchDetailMetalConsts.Info3MaxLength)]
        public string Info3 { get; set; }
        [StringLength(StandardProductionBatchDetailMetalConsts.Info4MaxLength)]
        public string Info4 { get; set; }
        [StringLength(StandardProductionBatchDetailMetalConsts.Info5MaxLength)]
        public string Info5 { get; set; }
        [StringLength(StandardProductionBatchDetailMetalConsts.Info6MaxLength)]
        public string Info6 { get; set; }
        [StringLength(StandardProductionBatchDetailMetalConsts.Info7MaxLength)]
        public string Info7 { get; set; }
        [StringLength(StandardProductionBatchDetailMetalConsts.Info8MaxLength)]
        public string Info8 { get; set; }
        [StringLength(StandardProductionBatchDetailMetalConsts.Info9MaxLength)]
        public string Info9 { get; set; }
        /// <summary>
        /// OrderId can be omitted or null on update as well, because no [Required] is present.
        /// </summary>
        [StringLength(StandardProductionBatchDetailMetalConsts.OrderIdMaxLength)]
        public string OrderId { get; set; }
        /// <summary>
        /// PlanNo is likewise optional, but an overlong value fails validation.
        /// </summary>
        [StringLength(StandardProductionBatchDetailMetalConsts.PlanNoMaxLength)]
        public string PlanNo { get; set; }
        [StringLength(StandardProductionBatchDetailMetalConsts.PosstrMaxLength)]
        public string Posstr { get; set; }
        /// <summary>
        /// ProductInfo slots are listed 1, 10, then 2 to 9, matching the Info slots above; the
        /// order has no effect on validation.
        /// </summary>
        [StringLength(StandardProductionBatchDetailMetalConsts.ProductInfo1MaxLength)]
        public string ProductInfo1 { get; set; }
        [StringLength(StandardProductionBatchDetailMetalConsts.ProductInfo10MaxLength)]
        public string ProductInfo10 { get; set; }
        [StringLength(StandardProductionBatchDetailMetalConsts.ProductInfo2MaxLength)]
        public string ProductInfo2 { get; set; }
        [StringLength(StandardProductionBatchDetailMetalConsts.ProductInfo3MaxLength)]
        public string ProductInfo3 { get; set; }
        [StringLength(StandardProductionBatchDetailMetalConsts.ProductInfo4MaxLength)]
        public string ProductInfo4 { get; set; }
        [StringLength(StandardProductionBatchDetailMetalConsts.ProductInfo5MaxLength)]
        public string ProductInfo5 { get; set; }
        [StringLength(StandardProductionBatchDetailMetalConsts.ProductInfo6MaxLength)]
        public string ProductInfo6 { get; set; }
        [StringLength(StandardProductionBatchDetailMetalConsts.ProductInfo7MaxLength)]
        public string ProductInfo7 { get; set; }
        [StringLength(StandardProductionBatchDetailMetalConsts.ProductInfo8MaxLength)]
        public string ProductInfo8 { get; set; }
        [StringLength(StandardProductionBatchDetailMetalConsts.ProductInfo9MaxLength)]
        public string ProductInfo9 { get; set; }
        /// <summary>
        /// Routing and Unit are free text bounded by length only, with no format or allowed values
        /// checked.
        /// </summary>
        [StringLength(StandardProductionBatchDetailMetalConsts.RoutingMaxLength)]
        public string Routing { get; set; }
        [StringLength(StandardProductionBatchDetailMetalConsts.StandardOrderBarcodeMaxLength)]
        public string StandardOrderBarcode { get; set; }
        [StringLength(StandardProductionBatchDetailMetalConsts.UnitMaxLength)]
        public string Unit { get; set; }
        /// <summary>
        /// Leaving this null passes validation. A non-null value must be a well-formed Guid to bind
        /// at all.
        /// </summary>
        public Guid? StandardProductionBatchDetailId { get; set; }
    }
}

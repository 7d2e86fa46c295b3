/*
 * Carries the new values for an existing metal fitting under a production solution detail. Its
 * members and their StringLength constants match the create input one for one, so both inputs
 * accept the same shape. A field added to one input is not bound from requests to the other until
 * it is added there too. Nothing is Required, so any field sent as null passes validation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardProductionSolutionDetailMetals
{
    /// <summary>
    /// Input for updating a metal fitting of a production solution detail; string lengths as
    /// StandardProductionSolutionDetailMetalConsts.
    /// </summary>
    public class StandardProductionSolutionDetailMetalUpdateDto
    {
        /// <summary>
        /// Each cap is an upper bound only, since the minimum stays at zero. Null and empty strings
        /// pass, and a value longer than the constant fails, the same rule as on create.
        /// </summary>
        [StringLength(StandardProductionSolutionDetailMetalConsts.ArtDescript1MaxLength)]
        public string ArtDescript1 { get; set; }
        [StringLength(StandardProductionSolutionDetailMetalConsts.ArticleIDMaxLength)]
        public string ArticleID { get; set; }
        [StringLength(StandardProductionSolutionDetailMetalConsts.BarcodeMaxLength)]
        public string Barcode { get; set; }
        [StringLength(StandardProductionSolutionDetailMetalConsts.CpidMaxLength)]
        public string Cpid { get; set; }
        [StringLength(StandardProductionSolutionDetailMetalConsts.DetailNameMaxLength)]
        public string DetailName { get; set; }
        [StringLength(StandardProductionSolutionDetailMetalConsts.GroupnameMaxLength)]
        public string Groupname { get; set; }
        [StringLength(StandardProductionSolutionDetailMetalConsts.IdTextMaxLength)]
        public string IdText { get; set; }
        [StringLength(StandardProductionSolutionDetailMetalConsts.Info1MaxLength)]
        public string Info1 { get; set; }
        /// <summary>
        /// Info10 follows Info1 because members are declared in text order. The group still holds
        /// ten slots, Info1 to Info10.
        /// </summary>
        [StringLength(StandardProductionSolutionDetailMetalConsts.Info10MaxLength)]
        public string Info10 { get; set; }
        [StringLength(StandardProductionSolutionDetailMetalConsts.Info2MaxLength)]
        public string Info2 { get; set; }
        [StringLength(StandardProductionSolutionDetailMetalConsts.Info3MaxLength)]
        public string Info3 { get; set; }
        [StringLength(StandardProductionSolutionDetailMetalConsts.Info4MaxLength)]
        public string Info4 { get; set; }
        [StringLength(StandardProductionSolutionDetailMetalConsts.Info5MaxLength)]
        public string Info5 { get; set; }
        [StringLength(StandardProductionSolutionDetailMetalConsts.Info6MaxLength)]
        public string Info6 { get; set; }
        [StringLength(StandardProductionSolutionDetailMetalConsts.Info7MaxLength)]
        public string Info7 { get; set; }
        [StringLength(StandardProductionSolutionDetailMetalConsts.Info8MaxLength)]
        public string Info8 { get; set; }
        [StringLength(StandardProductionSolutionDetailMetalConsts.Info9MaxLength)]
        public string Info9 { get; set; }
        /// <summary>
        /// OrderId is a plain capped string, separate from the nullable Guid link at the end of the
        /// class.
        /// </summary>
        [StringLength(StandardProductionSolutionDetailMetalConsts.OrderIdMaxLength)]
        public string OrderId { get; set; }
        [StringLength(StandardProductionSolutionDetailMetalConsts.PosstrMaxLength)]
        public string Posstr { get; set; }
        [StringLength(StandardProductionSolutionDetailMetalConsts.ProductInfo1MaxLength)]
        public string ProductInfo1 { get; set; }
        /// <summary>
        /// ProductInfo10 likewise sits right after ProductInfo1, and ProductInfo has ten slots, as
        /// Info does.
        /// </summary>
        [StringLength(StandardProductionSolutionDetailMetalConsts.ProductInfo10MaxLength)]
        public string ProductInfo10 { get; set; }
        [StringLength(StandardProductionSolutionDetailMetalConsts.ProductInfo2MaxLength)]
        public string ProductInfo2 { get; set; }
        [StringLength(StandardProductionSolutionDetailMetalConsts.ProductInfo3MaxLength)]
        public string ProductInfo3 { get; set; }
        [StringLength(StandardProductionSolutionDetailMetalConsts.ProductInfo4MaxLength)]
        public string ProductInfo4 { get; set; }
        [StringLength(StandardProductionSolutionDetailMetalConsts.ProductInfo5MaxLength)]
        public string ProductInfo5 { get; set; }
        [StringLength(StandardProductionSolutionDetailMetalConsts.ProductInfo6MaxLength)]
        public string ProductInfo6 { get; set; }
        [StringLength(StandardProductionSolutionDetailMetalConsts.ProductInfo7MaxLength)]
        public string ProductInfo7 { get; set; }
        [StringLength(StandardProductionSolutionDetailMetalConsts.ProductInfo8MaxLength)]
        public string ProductInfo8 { get; set; }
        [StringLength(StandardProductionSolutionDetailMetalConsts.ProductInfo9MaxLength)]
        public string ProductInfo9 { get; set; }
        /// <summary>
        /// Routing, SolutionNo, StandardOrderBarcode and Unit each read their cap from their own
        /// constant, so one limit can change without touching the others.
        /// </summary>
        [StringLength(StandardProductionSolutionDetailMetalConsts.RoutingMaxLength)]
        public string Routing { get; set; }
        [StringLength(StandardProductionSolutionDetailMetalConsts.SolutionNoMaxLength)]
        public string SolutionNo { get; set; }
        [StringLength(StandardProductionSolutionDetailMetalConsts.StandardOrderBarcodeMaxLength)]
        public string StandardOrderBarcode { get; set; }
        [StringLength(StandardProductionSolutionDetailMetalConsts.UnitMaxLength)]
        public string Unit { get; set; }
        /// <summary>
        /// This property is nullable and has no attribute, so an update may send null here and
        /// still pass validation. This class does not check that a non-null Guid matches a stored
        /// solution detail.
        /// </summary>
        public Guid? StandardProductionSolutionDetailId { get; set; }
    }
}

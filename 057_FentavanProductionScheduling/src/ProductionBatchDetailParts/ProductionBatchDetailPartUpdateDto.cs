/*
 * Carries a batch part's new values on update. It has no Id, so the part to change is named
 * outside this object. Because it implements IProductionDetailPart, it can be read like the create
 * input and the stored part. The plan, order, detail, material, size, barcode, routing and Prf
 * fields carry Required and length limits. Every field from EdgeLength down has no attribute and
 * is taken as sent.
 */
using Fentavan.ProductionScheduling.ProductionSolutionDetailParts;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.ProductionBatchDetailParts
{
    /// <summary>
    /// Update input of a batch part: the solution part's fields and limits under the batch's plan
    /// number; what ProductionBatchDetailPartConsts holds is limited as there.
    /// </summary>
    public class ProductionBatchDetailPartUpdateDto : IProductionDetailPart
    {
        /// <summary>
        /// Required rejects null, empty and whitespace-only strings, so an update must resend a
        /// non-blank PlanNo and OrderId; StringLength caps each at its constant.
        /// </summary>
        [Required]
        [StringLength(ProductionBatchDetailPartConsts.PlanNoMaxLength)]
        public string PlanNo { get; set; }
        [Required]
        [StringLength(ProductionBatchDetailPartConsts.OrderIdMaxLength)]
        public string OrderId { get; set; }
        /// <summary>
        /// Optional: null and empty pass, and only a value over the constant fails.
        /// </summary>
        [StringLength(ProductionBatchDetailPartConsts.ProductNameMaxLength)]
        public string ProductName { get; set; }
        [StringLength(ProductionBatchDetailPartConsts.ArtDescript1MaxLength)]
        public string ArtDescript1 { get; set; }
        [StringLength(ProductionBatchDetailPartConsts.GroupnameMaxLength)]
        public string Groupname { get; set; }
        /// <summary>
        /// No attribute applies. A value left out arrives as 0 and passes.
        /// </summary>
        public float ProductDepth { get; set; }
        public float ProductWidth { get; set; }
        public float ProductHeight { get; set; }
        public int ProductCnt { get; set; }
        /// <summary>
        /// DetailName and the material fields below it must be non-blank strings within their
        /// constants.
        /// </summary>
        [Required]
        [StringLength(ProductionBatchDetailPartConsts.DetailNameMaxLength)]
        public string DetailName { get; set; }
        [Required]
        [StringLength(ProductionBatchDetailPartConsts.MatgridMaxLength)]
        public string Matgrid { get; set; }
        [Required]
        [StringLength(ProductionBatchDetailPartConsts.MatidMaxLength)]
        public string Matid { get; set; }
        [Required]
        [StringLength(ProductionBatchDetailPartConsts.MatnameMaxLength)]
        public string Matname { get; set; }
        [Required]
        [StringLength(ProductionBatchDetailPartConsts.IspecMaxLength)]
        public string Ispec { get; set; }
        /// <summary>
        /// Under Required, a null float? fails validation, but 0 and negative values pass, since no
        /// range is set. The same applies to every float? field here, Cnt included.
        /// </summary>
        [Required]
        public float? CLeng { get; set; }
        [Required]
        public float? Cwidth { get; set; }
        [Required]
        public float? Cthk { get; set; }
        [Required]
        public float? AssemblyArea { get; set; }
        [Required]
        public float? Fleng { get; set; }
        [Required]
        public float? Fwidth { get; set; }
        [Required]
        public float? Fthk { get; set; }
        /// <summary>
        /// Barcode, both CncBarcode fields, UPI and Routing must each be non-blank and within their
        /// constants.
        /// </summary>
        [Required]
        [StringLength(ProductionBatchDetailPartConsts.BarcodeMaxLength)]
        public string Barcode { get; set; }
        [Required]
        [StringLength(ProductionBatchDetailPartConsts.CncBarcode1MaxLength)]
        public string CncBarcode1 { get; set; }
        [Required]
        [StringLength(ProductionBatchDetailPartConsts.CncBarcode2MaxLength)]
        public string CncBarcode2 { get; set; }
        [Required]
        [StringLength(ProductionBatchDetailPartConsts.UPIMaxLength)]
        public string UPI { get; set; }
        [Required]
        [StringLength(ProductionBatchDetailPartConsts.RoutingMaxLength)]
        public string Routing { get; set; }
        /// <summary>
        /// Required cannot fail on an int, which is never null. A SetNo left out arrives as 0 and
        /// is accepted; DetailNumber and EdgeCnt behave the same way.
        /// </summary>
        [Required]
        public int SetNo { get; set; }
        [Required]
        public int DetailNumber { get; set; }
        /// <summary>
        /// Cnt is float?, so here a missing value is rejected, unlike the int counts around it.
        /// </summary>
        [Required]
        public float? Cnt { get; set; }
        [Required]
        public int EdgeCnt { get; set; }
        /// <summary>
        /// All eight Prfid and Prfname fields must be non-blank strings within their constants, or
        /// the update fails validation.
        /// </summary>
        [Required]
        [StringLength(ProductionBatchDetailPartConsts.Prfid1MaxLength)]
        public string Prfid1 { get; set; }
        [Required]
        [StringLength(ProductionBatchDetailPartConsts.Prfid2MaxLength)]
        public string Prfid2 { get; set; }
        [Required]
        [StringLength(ProductionBatchDetailPartConsts.Prfid3MaxLength)]
        public string Prfid3 { get; set; }
        [Required]
        [StringLength(ProductionBatchDetailPartConsts.Prfid4MaxLength)]
        public string Prfid4 { get; set; }
        [Required]
        [StringLength(ProductionBatchDetailPartConsts.Prfname1MaxLength)]
        public string Prfname1 { get; set; }
        [Required]
        [StringLength(ProductionBatchDetailPartConsts.Prfname2MaxLength)]
        public string Prfname2 { get; set; }
        [Required]
        [StringLength(ProductionBatchDetailPartConsts.Prfname3MaxLength)]
        public string Prfname3 { get; set; }
        [Required]
        [StringLength(ProductionBatchDetailPartConsts.Prfname4MaxLength)]
        public string Prfname4 { get; set; }


        /// <summary>
        /// No attribute from here down. Nulls, empty strings and any length pass unchecked.
        /// </summary>
        public float EdgeLength { get; set; }
        public Guid? OrderItemDetailId { get; set; }
        /// <summary>
        /// Nullable links, so an update can leave the part without a batch detail or order item
        /// detail.
        /// </summary>
        public Guid? ProductionBatchDetailId { get; set; }
        public int DetailType { get; set; }
        /// <summary>
        /// SysType keeps null apart from 0. DetailType, NCFlag, CutFlag and DrillCnt arrive as 0
        /// when left out.
        /// </summary>
        public int? SysType { get; set; }
        public string Cpid { get; set; }
        public string ArticleID { get; set; }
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
        public string Info11 { get; set; }
        public string Info12 { get; set; }
        public string Info13 { get; set; }
        public string Info14 { get; set; }
        public string Info15 { get; set; }
        public int NCFlag { get; set; }
        public int CutFlag { get; set; }
        public string IdText { get; set; }
        public string Text1 { get; set; }
        public string Text2 { get; set; }
        public string MatOrderId { get; set; }
        public string MatBestellung { get; set; }
        public string MatProducer { get; set; }
        public string MatComment { get; set; }
        public string Posstr { get; set; }
        public string FCode { get; set; }
        public string FName { get; set; }
        public int DrillCnt { get; set; }
        public string SlotInfo { get; set; }
        public string EdgeInfo { get; set; }
        public string RowId { get; set; }
        /// <summary>
        /// Arrives as false when left out.
        /// </summary>
        public bool IsUploadPictures { get; set; }
        public string WSCode { get; set; }
        /// <summary>
        /// Nullable, so it may be cleared or omitted.
        /// </summary>
        public DateTime? SolutionDate { get; set; }

        /// <summary>
        /// Virtual, so a derived class can override these five members.
        /// </summary>
        public virtual int PartSequenceNo { get; set; }
        public virtual string Ncno { get; set; }
        public virtual string TopUPI { get; set; }
        public virtual string BackUPI { get; set; }
        public virtual string ParentOrderId { get; set; }


    }
}

/*
 * Holds the editable values of one solution part and exposes them as an IProductionDetailPart.
 * DataAnnotations attributes constrain the fields from SolutionNo through Prfname4. The fields
 * after those carry no attributes, so any value binds and validates.
 */
using Fentavan.ProductionScheduling.ProductionSolutionDetailParts;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.ProductionSolutionDetailParts
{
    /// <summary>
    /// Update input of a solution part: the same fields and limits as the create input.
    /// </summary>
    public class ProductionSolutionDetailPartUpdateDto : IProductionDetailPart
    {
        /// <summary>
        /// Required on a string rejects null, an empty string and whitespace alone, so SolutionNo
        /// must hold between 1 and 30 characters of real text.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string SolutionNo { get; set; }
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        /// <summary>
        /// Without Required, ProductName, ArtDescript1 and Groupname may be null or empty;
        /// StringLength only caps a value that is given, so a 31-character ProductName fails.
        /// </summary>
        [StringLength(30)]
        public string ProductName { get; set; }
        [StringLength(256)]
        public string ArtDescript1 { get; set; }
        [StringLength(80)]
        public string Groupname { get; set; }
        /// <summary>
        /// These three dimensions and the count are plain value types with no attributes, so an
        /// omitted one binds as 0.
        /// </summary>
        public float ProductDepth { get; set; }
        public float ProductWidth { get; set; }
        public float ProductHeight { get; set; }
        public int ProductCnt { get; set; }
        [Required]
        [StringLength(255)]
        public string DetailName { get; set; }
        [Required]
        [StringLength(50)]
        public string Matgrid { get; set; }
        [Required]
        [StringLength(100)]
        public string Matid { get; set; }
        [Required]
        [StringLength(100)]
        public string Matname { get; set; }
        /// <summary>
        /// Ispec allows at most 3 characters, and at least one of them must be non-blank.
        /// </summary>
        [Required]
        [StringLength(3)]
        public string Ispec { get; set; }
        /// <summary>
        /// The sizes are nullable so that Required can tell an omitted value apart from an explicit
        /// one: null fails, while 0 passes.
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
        /// Barcode and both CNC barcodes share the 32-character cap, and each must be non-blank.
        /// </summary>
        [Required]
        [StringLength(32)]
        public string Barcode { get; set; }
        [Required]
        [StringLength(32)]
        public string CncBarcode1 { get; set; }
        [Required]
        [StringLength(32)]
        public string CncBarcode2 { get; set; }
        [Required]
        [StringLength(40)]
        public string UPI { get; set; }
        [Required]
        [StringLength(500)]
        public string Routing { get; set; }
        /// <summary>
        /// An int is never null, so Required here is always met; an omitted SetNo arrives as 0 and
        /// passes.
        /// </summary>
        [Required]
        public int SetNo { get; set; }
        [Required]
        public int DetailNumber { get; set; }
        /// <summary>
        /// Like the sizes above, Cnt fails validation only when it is null.
        /// </summary>
        [Required]
        public float? Cnt { get; set; }
        [Required]
        public int EdgeCnt { get; set; }
        /// <summary>
        /// Each of the eight profile id and name fields must be non-blank and at most 100
        /// characters; a single blank one fails the whole part.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string Prfid1 { get; set; }
        [Required]
        [StringLength(100)]
        public string Prfid2 { get; set; }
        [Required]
        [StringLength(100)]
        public string Prfid3 { get; set; }
        [Required]
        [StringLength(100)]
        public string Prfid4 { get; set; }
        [Required]
        [StringLength(100)]
        public string Prfname1 { get; set; }
        [Required]
        [StringLength(100)]
        public string Prfname2 { get; set; }
        [Required]
        [StringLength(100)]
        public string Prfname3 { get; set; }
        [Required]
        [StringLength(100)]
        public string Prfname4 { get; set; }


        /// <summary>
        /// From here on nothing is validated. Strings may be null or any length, nullable ids and
        /// dates may be null, and omitted value types bind as 0 or false.
        /// </summary>
        public float EdgeLength { get; set; }
        public Guid? OrderItemDetailId { get; set; }
        public Guid? ProductionSolutionDetailId { get; set; }
        public int DetailType { get; set; }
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
        public bool IsUploadPictures { get; set; }
        public string WSCode { get; set; }
        public DateTime? SolutionDate { get; set; }

        /// <summary>
        /// These five are virtual, so a subclass can override their get and set; the plain
        /// properties above cannot be overridden.
        /// </summary>
        public virtual int PartSequenceNo { get; set; }
        public virtual string Ncno { get; set; }
        public virtual string TopUPI { get; set; }
        public virtual string BackUPI { get; set; }
        public virtual string ParentOrderId { get; set; }


    }
}

/*
 * Holds the values for creating one batch detail part, checked by DataAnnotations attributes
 * before use. [StringLength(n)] sets only a maximum length, so null or empty strings pass it
 * unless [Required] is also present. On strings, [Required] rejects null, empty and
 * whitespace-only values. On the non-nullable float, int and bool properties, [Required] can never
 * fail, because those types always hold a value. The nullable properties IsRework,
 * OrderItemDetailId, SysType and StandardProductionBatchDetailId carry no attribute at all, so
 * null passes for them.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardProductionBatchDetailParts
{
    public class StandardProductionBatchDetailPartCreateDto
    {
        /// <summary>
        /// Only a maximum of 256 characters; with no [Required], a null or empty ArtDescript1
        /// passes.
        /// </summary>
        [StringLength(256)]
        public string ArtDescript1 { get; set; }
        [StringLength(255)]
        public string ArticleID { get; set; }
        /// <summary>
        /// A float always holds a value, so [Required] cannot reject it: an AssemblyArea that is
        /// never set stays 0 and passes. The same applies to every other required float and int
        /// here.
        /// </summary>
        [Required]
        public float AssemblyArea { get; set; }
        /// <summary>
        /// Both checks apply: null, "" or "   " fail [Required], and a 33-character barcode fails
        /// the 32 limit.
        /// </summary>
        [Required]
        [StringLength(32)]
        public string Barcode { get; set; }
        [Required]
        public float CLeng { get; set; }
        [Required]
        [StringLength(50)]
        public string CncBarcode1 { get; set; }
        [Required]
        [StringLength(50)]
        public string CncBarcode2 { get; set; }
        [Required]
        public float Cnt { get; set; }
        [Required]
        [StringLength(100)]
        public string Cpid { get; set; }
        [Required]
        public float Cthk { get; set; }
        [Required]
        public int CutFlag { get; set; }
        [Required]
        public float Cwidth { get; set; }
        [Required]
        [StringLength(255)]
        public string DetailName { get; set; }
        [Required]
        public int DetailNumber { get; set; }
        [Required]
        public int DetailType { get; set; }
        [Required]
        public int EdgeCnt { get; set; }
        [Required]
        public float EdgeLength { get; set; }
        [StringLength(20)]
        public string FCode { get; set; }
        [Required]
        public float Fleng { get; set; }
        [StringLength(150)]
        public string FName { get; set; }
        [Required]
        public float Fthk { get; set; }
        [Required]
        public float Fwidth { get; set; }
        [StringLength(80)]
        public string Groupname { get; set; }
        [StringLength(64)]
        public string IdText { get; set; }
        [StringLength(80)]
        public string Info1 { get; set; }
        [StringLength(80)]
        public string Info10 { get; set; }
        [StringLength(80)]
        public string Info11 { get; set; }
        [StringLength(80)]
        public string Info12 { get; set; }
        [StringLength(80)]
        public string Info13 { get; set; }
        [StringLength(80)]
        public string Info14 { get; set; }
        [StringLength(80)]
        public string Info15 { get; set; }
        [StringLength(80)]
        public string Info2 { get; set; }
        [StringLength(80)]
        public string Info3 { get; set; }
        [StringLength(80)]
        public string Info4 { get; set; }
        [StringLength(80)]
        public string Info5 { get; set; }
        [StringLength(80)]
        public string Info6 { get; set; }
        [StringLength(80)]
        public string Info7 { get; set; }
        [StringLength(80)]
        public string Info8 { get; set; }
        [StringLength(80)]
        public string Info9 { get; set; }
        /// <summary>
        /// The tightest limit in this type: "AB" or "ABC" pass, while "ABCD" fails at 4 characters,
        /// and a blank value fails [Required].
        /// </summary>
        [Required]
        [StringLength(3)]
        public string Ispec { get; set; }
        /// <summary>
        /// Nullable and unchecked, so true, false and null are all accepted, while IsUploadPictures
        /// below is a plain bool whose [Required] passes with false.
        /// </summary>
        public bool? IsRework { get; set; }
        [Required]
        public bool IsUploadPictures { get; set; }
        [StringLength(32)]
        public string MatBestellung { get; set; }
        [StringLength(80)]
        public string MatComment { get; set; }
        [Required]
        [StringLength(50)]
        public string Matgrid { get; set; }
        [Required]
        [StringLength(100)]
        public string Matid { get; set; }
        [Required]
        [StringLength(100)]
        public string Matname { get; set; }
        [StringLength(32)]
        public string MatOrderId { get; set; }
        [StringLength(80)]
        public string MatProducer { get; set; }
        [Required]
        public int NCFlag { get; set; }
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        /// <summary>
        /// No attribute, so a part can be created with this id left null.
        /// </summary>
        public Guid? OrderItemDetailId { get; set; }
        [Required]
        [StringLength(40)]
        public string PlanNo { get; set; }
        [StringLength(30)]
        public string Posstr { get; set; }
        /// <summary>
        /// All four Prfid and all four Prfname values are required, so a part needs eight non-blank
        /// profile strings of at most 100 characters each, even when fewer are in use.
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
        [Required]
        public int ProductCnt { get; set; }
        [Required]
        public float ProductDepth { get; set; }
        [Required]
        public float ProductHeight { get; set; }
        [StringLength(30)]
        public string ProductName { get; set; }
        [Required]
        public float ProductWidth { get; set; }
        /// <summary>
        /// Routing allows up to 500 characters, the largest limit in this type, and it must not be
        /// blank.
        /// </summary>
        [Required]
        [StringLength(500)]
        public string Routing { get; set; }
        [Required]
        public int SetNo { get; set; }
        [StringLength(32)]
        public string StandardOrderBarcode { get; set; }
        /// <summary>
        /// The only int column without [Required]; being int?, it can be null, unlike CutFlag,
        /// DetailType or NCFlag.
        /// </summary>
        public int? SysType { get; set; }
        [StringLength(80)]
        public string Text1 { get; set; }
        [StringLength(80)]
        public string Text2 { get; set; }
        [Required]
        [StringLength(40)]
        public string UPI { get; set; }
        /// <summary>
        /// No attribute and nullable, so a part passes validation without being linked to a detail
        /// row.
        /// </summary>
        public Guid? StandardProductionBatchDetailId { get; set; }
    }
}

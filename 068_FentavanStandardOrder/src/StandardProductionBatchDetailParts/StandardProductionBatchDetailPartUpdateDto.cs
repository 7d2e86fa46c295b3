/*
 * Carries the editable fields of a production batch detail part, with DataAnnotations limits that
 * ABP and ASP.NET Core validation check on incoming input. It mirrors the read DTO's fields but
 * has no Id or audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardProductionBatchDetailParts
{
    public class StandardProductionBatchDetailPartUpdateDto
    {
        /// <summary>
        /// StringLength sets only a maximum, and null passes it. An optional string such as
        /// ArtDescript1 may be omitted, but a 257-character value fails.
        /// </summary>
        [StringLength(256)]
        public string ArtDescript1 { get; set; }
        [StringLength(255)] public string ArticleID { get; set; }
        /// <summary>
        /// [Required] tests for null, which a non-nullable float, int or bool can never be, so
        /// these value-type fields always pass it. A field missing from the request body binds as 0
        /// or false.
        /// </summary>
        [Required] public float AssemblyArea { get; set; }
        /// <summary>
        /// For strings, [Required] rejects null, empty and whitespace-only values by default, and
        /// StringLength caps the length. An empty Barcode fails Required, and a 33-character one
        /// fails StringLength(32).
        /// </summary>
        [Required] [StringLength(32)] public string Barcode { get; set; }
        [Required] public float CLeng { get; set; }
        [Required] [StringLength(50)] public string CncBarcode1 { get; set; }
        [Required] [StringLength(50)] public string CncBarcode2 { get; set; }
        [Required] public float Cnt { get; set; }
        [Required] [StringLength(100)] public string Cpid { get; set; }
        [Required] public float Cthk { get; set; }
        [Required] public int CutFlag { get; set; }
        [Required] public float Cwidth { get; set; }
        [Required] [StringLength(255)] public string DetailName { get; set; }
        [Required] public int DetailNumber { get; set; }
        [Required] public int DetailType { get; set; }
        [Required] public int EdgeCnt { get; set; }
        [Required] public float EdgeLength { get; set; }
        [StringLength(20)] public string FCode { get; set; }
        [Required] public float Fleng { get; set; }
        [StringLength(150)] public string FName { get; set; }
        [Required] public float Fthk { get; set; }
        [Required] public float Fwidth { get; set; }
        [StringLength(80)] public string Groupname { get; set; }
        [StringLength(64)] public string IdText { get; set; }
        [StringLength(80)] public string Info1 { get; set; }
        [StringLength(80)] public string Info10 { get; set; }
        [StringLength(80)] public string Info11 { get; set; }
        [StringLength(80)] public string Info12 { get; set; }
        [StringLength(80)] public string Info13 { get; set; }
        [StringLength(80)] public string Info14 { get; set; }
        [StringLength(80)] public string Info15 { get; set; }
        [StringLength(80)] public string Info2 { get; set; }
        [StringLength(80)] public string Info3 { get; set; }
        [StringLength(80)] public string Info4 { get; set; }
        [StringLength(80)] public string Info5 { get; set; }
        [StringLength(80)] public string Info6 { get; set; }
        [StringLength(80)] public string Info7 { get; set; }
        [StringLength(80)] public string Info8 { get; set; }
        [StringLength(80)] public string Info9 { get; set; }

        /// <summary>
        /// Ispec is required and holds at most three characters: "AB" passes and "ABCD" fails.
        /// </summary>
        [Required]
        [StringLength(3)]
        public string Ispec { get; set; }
        /// <summary>
        /// IsRework has no attribute and is nullable, so null is accepted and kept distinct from
        /// false.
        /// </summary>
        public bool? IsRework { get; set; }
        [Required] public bool IsUploadPictures { get; set; }
        [StringLength(32)] public string MatBestellung { get; set; }
        [StringLength(80)] public string MatComment { get; set; }
        [Required] [StringLength(50)] public string Matgrid { get; set; }
        [Required] [StringLength(100)] public string Matid { get; set; }
        [Required] [StringLength(100)] public string Matname { get; set; }
        [StringLength(32)] public string MatOrderId { get; set; }
        [StringLength(80)] public string MatProducer { get; set; }
        [Required] public int NCFlag { get; set; }
        /// <summary>
        /// OrderId and PlanNo must be non-blank, with limits of 30 and 40 characters respectively.
        /// </summary>
        [StringLength(30)]
        [Required] 
        public string OrderId { get; set; }
        /// <summary>
        /// OrderItemDetailId and StandardProductionBatchDetailId carry no attributes, so both may
        /// be null.
        /// </summary>
        public Guid? OrderItemDetailId { get; set; }
        [StringLength(40)]
        [Required]
        public string PlanNo { get; set; }
        [StringLength(30)] public string Posstr { get; set; }
        /// <summary>
        /// All four profile id and name slots are required, each up to 100 characters.
        /// </summary>
        [Required] [StringLength(100)] public string Prfid1 { get; set; }
        [Required] [StringLength(100)] public string Prfid2 { get; set; }
        [Required] [StringLength(100)] public string Prfid3 { get; set; }
        [Required] [StringLength(100)] public string Prfid4 { get; set; }
        [Required] [StringLength(100)] public string Prfname1 { get; set; }
        [Required] [StringLength(100)] public string Prfname2 { get; set; }
        [Required] [StringLength(100)] public string Prfname3 { get; set; }
        [Required] [StringLength(100)] public string Prfname4 { get; set; }
        [Required] public int ProductCnt { get; set; }
        [Required] public float ProductDepth { get; set; }
        [Required] public float ProductHeight { get; set; }
        [StringLength(30)] public string ProductName { get; set; }
        [Required] public float ProductWidth { get; set; }
        /// <summary>
        /// Routing has the largest limit in this DTO, 500 characters, and must not be blank.
        /// </summary>
        [Required] [StringLength(500)] public string Routing { get; set; }
        [Required] public int SetNo { get; set; }
        [StringLength(32)] public string StandardOrderBarcode { get; set; }
        /// <summary>
        /// SysType, like IsRework, is nullable and has no validation attribute.
        /// </summary>
        public int? SysType { get; set; }
        [StringLength(80)] public string Text1 { get; set; }
        [StringLength(80)] public string Text2 { get; set; }
        [Required] [StringLength(40)] public string UPI { get; set; }
        public Guid? StandardProductionBatchDetailId { get; set; }
    }
}

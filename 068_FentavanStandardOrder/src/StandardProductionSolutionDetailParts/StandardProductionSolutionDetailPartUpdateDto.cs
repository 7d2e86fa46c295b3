/*
 * Holds the replacement values for an existing detail part. It has the same properties and the
 * same Required and StringLength limits as the create input, so any payload valid for one is valid
 * for the other. There is no Id property, so the part being changed has to be identified apart
 * from this object. Required rejects null and blank strings but does nothing to non-nullable
 * numbers or the bool, so those always pass with whatever value they hold.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardProductionSolutionDetailParts
{
    /// <summary>
    /// There is no logic, only properties. A freshly built instance has null strings, which fail
    /// every Required string check until each one is assigned.
    /// </summary>
    public class StandardProductionSolutionDetailPartUpdateDto
    {
        [StringLength(256)]
        public string ArtDescript1 { get; set; }
        
        [StringLength(255)]
        public string ArticleID { get; set; }
        
        /// <summary>
        /// A float can never be null, so Required passes even when AssemblyArea is 0. An update
        /// that leaves it out therefore carries 0 and does not fail validation.
        /// </summary>
        [Required]
        public float AssemblyArea { get; set; }
        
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
        
        /// <summary>
        /// DetailName must be non-blank and at most 255 characters, so a 256-character name is
        /// rejected.
        /// </summary>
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
        
        /// <summary>
        /// FCode is optional, so null and "" pass, and only a value longer than 20 characters
        /// fails.
        /// </summary>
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
        /// Ispec accepts one to three characters that are not all whitespace. For example "X"
        /// passes, while "" and "ABCD" both fail.
        /// </summary>
        [Required]
        [StringLength(3)]
        public string Ispec { get; set; }
        
        /// <summary>
        /// A missing IsUploadPictures binds as false and passes Required, so an update cannot tell
        /// an omitted flag from an explicit false.
        /// </summary>
        [Required]
        public bool IsUploadPictures { get; set; }
        
        [StringLength(32)]
        public string MatBestellung { get; set; }
        
        [StringLength(80)]
        public string MatComment { get; set; }
        
        /// <summary>
        /// Matgrid, Matid and Matname are all required, with caps of 50, 100 and 100 characters. A
        /// blank value in any of them rejects the whole update.
        /// </summary>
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
        /// With no attributes, OrderItemDetailId may be sent as null.
        /// </summary>
        public Guid? OrderItemDetailId { get; set; }
        
        [StringLength(30)]
        public string Posstr { get; set; }
        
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
        /// Routing must be non-blank and may be up to 500 characters, the largest limit in this
        /// class.
        /// </summary>
        [Required]
        [StringLength(500)]
        public string Routing { get; set; }
        
        [Required]
        public int SetNo { get; set; }
        
        [Required]
        [StringLength(40)]
        public string SolutionNo { get; set; }
        
        [StringLength(32)]
        public string StandardOrderBarcode { get; set; }
        
        /// <summary>
        /// SysType is a nullable int without attributes, so null is accepted and so is any integer.
        /// </summary>
        public int? SysType { get; set; }
        
        [StringLength(80)]
        public string Text1 { get; set; }
        
        [StringLength(80)]
        public string Text2 { get; set; }
        
        /// <summary>
        /// UPI must be a non-blank string of at most 50 characters.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string UPI { get; set; }
        /// <summary>
        /// This id is nullable and unvalidated, so an update may leave it null.
        /// </summary>
        public Guid? StandardProductionSolutionDetailId { get; set; }
    }
}

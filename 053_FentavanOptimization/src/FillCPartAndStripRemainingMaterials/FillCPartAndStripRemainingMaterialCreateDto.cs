/*
 * Holds the input for creating one remaining-material record: file and material identifiers, the
 * piece's Length, Width and Thk, plan and picture numbers, a Upi code and fifty Info text slots.
 * No member is Required, so every string may be null and every decimal is 0 when omitted. The only
 * rules are maximum lengths from StringLength, checked when the object is validated.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.FillCPartAndStripRemainingMaterials
{
    public class FillCPartAndStripRemainingMaterialCreateDto
    {
        /// <summary>
        /// A FileName of 255 characters validates and one of 256 fails. MaterialCode, MaterialName,
        /// PlanNo and PictureNumber share the same 255 limit.
        /// </summary>
        [StringLength(255)]
        public string FileName { get; set; }
        [StringLength(255)]
        public string MaterialCode { get; set; }
        [StringLength(255)]
        public string MaterialName { get; set; }
        /// <summary>
        /// Length, Width and Thk carry no attributes, so zero, negative and missing values all pass
        /// validation, and a missing value arrives as 0.
        /// </summary>
        public decimal Length { get; set; }
        public decimal Width { get; set; }
        public decimal Thk { get; set; }
        [StringLength(255)]
        public string PlanNo { get; set; }
        [StringLength(255)]
        public string PictureNumber { get; set; }
        /// <summary>
        /// Upi has a tighter cap of 50 characters, so a 51-character value fails.
        /// </summary>
        [StringLength(50)]
        public string Upi { get; set; }
        /// <summary>
        /// Each Info slot is capped at 100 characters, and the fifty slots share the identical rule
        /// through Info50.
        /// </summary>
        [StringLength(100)]
        public string Info01 { get; set; }
        [StringLength(100)]
        public string Info02 { get; set; }
        [StringLength(100)]
        public string Info03 { get; set; }
        [StringLength(100)]
        public string Info04 { get; set; }
        [StringLength(100)]
        public string Info05 { get; set; }
        [StringLength(100)]
        public string Info06 { get; set; }
        [StringLength(100)]
        public string Info07 { get; set; }
        [StringLength(100)]
        public string Info08 { get; set; }
        [StringLength(100)]
        public string Info09 { get; set; }
        [StringLength(100)]
        public string Info10 { get; set; }
        [StringLength(100)]
        public string Info11 { get; set; }
        [StringLength(100)]
        public string Info12 { get; set; }
        [StringLength(100)]
        public string Info13 { get; set; }
        [StringLength(100)]
        public string Info14 { get; set; }
        [StringLength(100)]
        public string Info15 { get; set; }
        [StringLength(100)]
        public string Info16 { get; set; }
        [StringLength(100)]
        public string Info17 { get; set; }
        [StringLength(100)]
        public string Info18 { get; set; }
        [StringLength(100)]
        public string Info19 { get; set; }
        [StringLength(100)]
        public string Info20 { get; set; }
        [StringLength(100)]
        public string Info21 { get; set; }
        [StringLength(100)]
        public string Info22 { get; set; }
        [StringLength(100)]
        public string Info23 { get; set; }
        [StringLength(100)]
        public string Info24 { get; set; }
        [StringLength(100)]
        public string Info25 { get; set; }
        [StringLength(100)]
        public string Info26 { get; set; }
        [StringLength(100)]
        public string Info27 { get; set; }
        [StringLength(100)]
        public string Info28 { get; set; }
        [StringLength(100)]
        public string Info29 { get; set; }
        [StringLength(100)]
        public string Info30 { get; set; }
        [StringLength(100)]
        public string Info31 { get; set; }
        [StringLength(100)]
        public string Info32 { get; set; }
        [StringLength(100)]
        public string Info33 { get; set; }
        [StringLength(100)]
        public string Info34 { get; set; }
        [StringLength(100)]
        public string Info35 { get; set; }
        [StringLength(100)]
        public string Info36 { get; set; }
        [StringLength(100)]
        public string Info37 { get; set; }
        [StringLength(100)]
        public string Info38 { get; set; }
        [StringLength(100)]
        public string Info39 { get; set; }
        [StringLength(100)]
        public string Info40 { get; set; }
        [StringLength(100)]
        public string Info41 { get; set; }
        [StringLength(100)]
        public string Info42 { get; set; }
        [StringLength(100)]
        public string Info43 { get; set; }
        [StringLength(100)]
        public string Info44 { get; set; }
        [StringLength(100)]
        public string Info45 { get; set; }
        [StringLength(100)]
        public string Info46 { get; set; }
        [StringLength(100)]
        public string Info47 { get; set; }
        [StringLength(100)]
        public string Info48 { get; set; }
        [StringLength(100)]
        public string Info49 { get; set; }
        /// <summary>
        /// The fields and limits here match FillCPartAndStripRemainingMaterialUpdateDto one for
        /// one. A limit changed here must change there too, or creates and updates will accept
        /// different input.
        /// </summary>
        [StringLength(100)]
        public string Info50 { get; set; }

    }
}

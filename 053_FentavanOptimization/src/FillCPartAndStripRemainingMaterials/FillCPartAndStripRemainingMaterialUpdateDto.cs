/*
 * Holds the input for changing an existing remaining-material record, with the same fields and
 * StringLength caps as the create DTO. It carries no Id, so this object by itself doesn't say
 * which record is being updated. No member is Required, so omitted strings arrive as null and
 * omitted decimals as 0, and those values replace stored ones wherever every property is copied
 * across.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.FillCPartAndStripRemainingMaterials
{
    public class FillCPartAndStripRemainingMaterialUpdateDto
    {
        /// <summary>
        /// FileName, MaterialCode, MaterialName, PlanNo and PictureNumber each accept up to 255
        /// characters. A value of 256 characters fails validation, while null passes.
        /// </summary>
        [StringLength(255)]
        public string FileName { get; set; }
        [StringLength(255)]
        public string MaterialCode { get; set; }
        [StringLength(255)]
        public string MaterialName { get; set; }
        /// <summary>
        /// The dimensions have no Range or Required rule, so 0 and negative values validate,
        /// exactly as on create.
        /// </summary>
        public decimal Length { get; set; }
        public decimal Width { get; set; }
        public decimal Thk { get; set; }
        [StringLength(255)]
        public string PlanNo { get; set; }
        [StringLength(255)]
        public string PictureNumber { get; set; }
        /// <summary>
        /// Upi is capped at 50 characters, as on create: a 50-character value passes and a
        /// 51-character one fails.
        /// </summary>
        [StringLength(50)]
        public string Upi { get; set; }
        /// <summary>
        /// Each Info slot allows null or up to 100 characters, and the rule repeats unchanged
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
        /// Because these caps equal the create DTO's, a record that was valid on create can be sent
        /// back unchanged on update.
        /// </summary>
        [StringLength(100)]
        public string Info50 { get; set; }

    }
}

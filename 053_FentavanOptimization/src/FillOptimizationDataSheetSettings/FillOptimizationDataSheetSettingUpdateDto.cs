/*
 * Carries the new values for a data-sheet setting: a required DataTableName and fifty optional
 * Info field names, Info01Field to Info50Field. DataAnnotations validation rejects a missing or
 * over-long DataTableName and any Info field name over 100 characters. The numbering 01 to 50
 * matches the fifty Info properties on the part DTOs.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.FillOptimizationDataSheetSettings
{
    /// <summary>
    /// No Id is part of this type, so the setting being changed is identified outside it.
    /// </summary>
    public class FillOptimizationDataSheetSettingUpdateDto
    {
        /// <summary>
        /// Required, with its default settings, rejects null, an empty string and a whitespace-only
        /// string, so DataTableName must contain at least one non-space character. StringLength
        /// then caps it at 100: a 100-character name passes and a 101-character name fails.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string DataTableName { get; set; }
        /// <summary>
        /// Each InfoNNField is optional because StringLength lets null pass, so any subset of the
        /// fifty can be left unset. An empty string passes too, since only Required rejects it.
        /// </summary>
        [StringLength(100)]
        public string Info01Field { get; set; }
        [StringLength(100)]
        public string Info02Field { get; set; }
        [StringLength(100)]
        public string Info03Field { get; set; }
        [StringLength(100)]
        public string Info04Field { get; set; }
        [StringLength(100)]
        public string Info05Field { get; set; }
        [StringLength(100)]
        public string Info06Field { get; set; }
        [StringLength(100)]
        public string Info07Field { get; set; }
        [StringLength(100)]
        public string Info08Field { get; set; }
        [StringLength(100)]
        public string Info09Field { get; set; }
        [StringLength(100)]
        public string Info10Field { get; set; }
        [StringLength(100)]
        public string Info11Field { get; set; }
        [StringLength(100)]
        public string Info12Field { get; set; }
        [StringLength(100)]
        public string Info13Field { get; set; }
        [StringLength(100)]
        public string Info14Field { get; set; }
        [StringLength(100)]
        public string Info15Field { get; set; }
        [StringLength(100)]
        public string Info16Field { get; set; }
        [StringLength(100)]
        public string Info17Field { get; set; }
        [StringLength(100)]
        public string Info18Field { get; set; }
        [StringLength(100)]
        public string Info19Field { get; set; }
        [StringLength(100)]
        public string Info20Field { get; set; }
        [StringLength(100)]
        public string Info21Field { get; set; }
        [StringLength(100)]
        public string Info22Field { get; set; }
        [StringLength(100)]
        public string Info23Field { get; set; }
        [StringLength(100)]
        public string Info24Field { get; set; }
        [StringLength(100)]
        public string Info25Field { get; set; }
        [StringLength(100)]
        public string Info26Field { get; set; }
        [StringLength(100)]
        public string Info27Field { get; set; }
        [StringLength(100)]
        public string Info28Field { get; set; }
        [StringLength(100)]
        public string Info29Field { get; set; }
        [StringLength(100)]
        public string Info30Field { get; set; }
        [StringLength(100)]
        public string Info31Field { get; set; }
        [StringLength(100)]
        public string Info32Field { get; set; }
        [StringLength(100)]
        public string Info33Field { get; set; }
        [StringLength(100)]
        public string Info34Field { get; set; }
        [StringLength(100)]
        public string Info35Field { get; set; }
        [StringLength(100)]
        public string Info36Field { get; set; }
        [StringLength(100)]
        public string Info37Field { get; set; }
        [StringLength(100)]
        public string Info38Field { get; set; }
        [StringLength(100)]
        public string Info39Field { get; set; }
        [StringLength(100)]
        public string Info40Field { get; set; }
        [StringLength(100)]
        public string Info41Field { get; set; }
        [StringLength(100)]
        public string Info42Field { get; set; }
        [StringLength(100)]
        public string Info43Field { get; set; }
        [StringLength(100)]
        public string Info44Field { get; set; }
        [StringLength(100)]
        public string Info45Field { get; set; }
        [StringLength(100)]
        public string Info46Field { get; set; }
        [StringLength(100)]
        public string Info47Field { get; set; }
        [StringLength(100)]
        public string Info48Field { get; set; }
        [StringLength(100)]
        public string Info49Field { get; set; }
        [StringLength(100)]
        public string Info50Field { get; set; }
    }
}

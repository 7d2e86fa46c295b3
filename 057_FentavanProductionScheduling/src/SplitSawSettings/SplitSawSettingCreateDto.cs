/*
 * Create input for a split-saw setting. OPCode is required and up to 20 characters, SplitFilePath
 * is optional and up to 255, and SplitType starts at the first value from Enum.GetValues.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.SplitSawSettings
{
    public class SplitSawSettingCreateDto
    {
        /// <summary>
        /// Required on a non-nullable bool is always met, so an omitted IsEnable arrives as false.
        /// </summary>
        [Required]
        public Boolean IsEnable { get; set; }
        [Required]
        [StringLength(20)]
        public string OPCode { get; set; }
        [StringLength(255)]
        public string SplitFilePath { get; set; }
        [Required]
        public SplitType SplitType { get; set; } = ((SplitType[])Enum.GetValues(typeof(SplitType)))[0];
    }
}

/*
 * Update input with the create DTO's limits. SplitType has no initializer, so an omitted value
 * stays 0. Required cannot reject the bool or the enum because neither can be null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.SplitSawSettings
{
    public class SplitSawSettingUpdateDto
    {
        [Required]
        public Boolean IsEnable { get; set; }
        [Required]
        [StringLength(20)]
        public string OPCode { get; set; }
        [StringLength(255)]
        public string SplitFilePath { get; set; }
        [Required]
        public SplitType SplitType { get; set; }
    }
}

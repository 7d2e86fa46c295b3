/*
 * Input to create a standard part setting; ABP validation rejects a missing RuleCode or one over
 * 100 characters.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.StandardPartSettings
{
    public class StandardPartSettingCreateDto
    {
        [Required]
        [StringLength(100)]
        public string RuleCode { get; set; }
        public bool IsEnable { get; set; }
        [Required]
        public int RuleIndex { get; set; }
    }
}

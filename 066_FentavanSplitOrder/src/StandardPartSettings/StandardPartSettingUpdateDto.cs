/*
 * Update input with the same fields and limits as the create input: RuleCode required, 100
 * characters at most.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.StandardPartSettings
{
    public class StandardPartSettingUpdateDto
    {
        [Required]
        [StringLength(100)]
        public string RuleCode { get; set; }
        public bool IsEnable { get; set; }
        [Required]
        public int RuleIndex { get; set; }
    }
}

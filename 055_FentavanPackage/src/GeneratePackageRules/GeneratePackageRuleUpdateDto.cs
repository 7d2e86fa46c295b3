/*
 * Input for updating a rule, with the same checks as creation: RuleCode is required and at most 50
 * characters, and RuleName is at most 150.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Package.GeneratePackageRules
{
    public class GeneratePackageRuleUpdateDto
    {
        [Required]
        [StringLength(50)]
        public string RuleCode { get; set; }
        [StringLength(150)]
        public string RuleName { get; set; }
        public bool IsEnable { get; set; }
    }
}

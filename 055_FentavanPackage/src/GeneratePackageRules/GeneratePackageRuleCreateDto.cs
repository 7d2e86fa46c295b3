/*
 * Input for creating a package-generation rule; validation requires RuleCode of up to 50
 * characters and caps RuleName at 150.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Package.GeneratePackageRules
{
    public class GeneratePackageRuleCreateDto
    {
        [Required]
        [StringLength(50)]
        public string RuleCode { get; set; }
        [StringLength(150)]
        public string RuleName { get; set; }
        public bool IsEnable { get; set; }
    }
}

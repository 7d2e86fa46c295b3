/*
 * Carries the input for updating a rule detail, with the same fields and limits as the create
 * input. GenerateRuleMode has no initializer here, so an omitted value stays the enum's zero
 * value.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Package.GeneratePackageRuleDetails
{
    public class GeneratePackageRuleDetailUpdateDto
    {
        [Required]
        [StringLength(30)]
        public string RuleCode { get; set; }
        [StringLength(3000)]
        public string RuleExpression { get; set; }
        [Required]
        public GenerateRuleMode GenerateRuleMode { get; set; }
        public bool IsEnable { get; set; }
        [StringLength(4)]
        public string PackageCodePrefix { get; set; }
        [StringLength(4)]
        public string PackageCodeSuffix { get; set; }
        /// <summary>
        /// Nullable, so a detail can be saved with no parent rule.
        /// </summary>
        public Guid? GeneratePackageRuleId { get; set; }
        public bool IsJustComScan { get; set; }
    }
}

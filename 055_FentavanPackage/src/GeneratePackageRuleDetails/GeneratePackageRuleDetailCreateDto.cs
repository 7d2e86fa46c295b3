/*
 * Carries the input for creating a rule detail, with data-annotation limits that validation checks
 * before the service runs.
 */
using System;
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Package.GeneratePackageRuleDetails
{
    public class GeneratePackageRuleDetailCreateDto
    {
        [Required]
        [StringLength(30)]
        public string RuleCode { get; set; }
        [StringLength(3000)]
        public string RuleExpression { get; set; }
        [Required]
        public GenerateRuleMode GenerateRuleMode { get; set; } = ((GenerateRuleMode[])Enum.GetValues(typeof(GenerateRuleMode)))[0];
        public bool IsEnable { get; set; }
        /// <summary>
        /// Prefix and suffix are each capped at 4 characters.
        /// </summary>
        [StringLength(4)]
        public string PackageCodePrefix { get; set; }
        [StringLength(4)]
        public string PackageCodeSuffix { get; set; }
        public Guid? GeneratePackageRuleId { get; set; }
        public bool IsJustComScan { get; set; }
    }
}

/*
 * Input for editing a result verification rule, with the same fields and validation as the create
 * input.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.Optimization.EngineResultVerificationRules.Enums;

namespace Fentavan.Optimization.EngineResultVerificationRules
{
    public class EngineResultVerificationRuleUpdateDto
    {
        [Required]
        [StringLength(30)]
        public string IpAddress { get; set; }
        /// <summary>
        /// Nullable, so an omitted type is caught by Required instead of silently becoming the
        /// enum's zero value.
        /// </summary>
        [Required]
        public VerificationType? VerificationType { get; set; }
        public Guid? EngineSettingId { get; set; }

    }
}

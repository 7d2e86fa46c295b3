/*
 * Input for creating a result verification rule: an IP address, a verification type, and an
 * optional link to an engine setting by its Id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.Optimization.EngineResultVerificationRules.Enums;

namespace Fentavan.Optimization.EngineResultVerificationRules
{
    public class EngineResultVerificationRuleCreateDto
    {

        /// <summary>
        /// Must be non-blank and at most 30 characters long.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string IpAddress { get; set; }
        /// <summary>
        /// The enum is nullable so that an omitted value stays null and Required can reject it.
        /// Without the ? it would default to its zero member and always pass.
        /// </summary>
        [Required]
        public VerificationType? VerificationType { get; set; }
        public Guid? EngineSettingId { get; set; }
    }
}

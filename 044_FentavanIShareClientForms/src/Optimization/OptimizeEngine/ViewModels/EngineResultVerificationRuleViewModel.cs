/*
 * Holds the result verification rule of one workstation: a required IP address, an optional
 * VerificationType, a hidden Id and an optional hidden link to an engine setting.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.Optimization.EngineResultVerificationRules.Enums;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels
{
    public class EngineResultVerificationRuleViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        [Required]
        public string IpAddress { get; set; }
        /// <summary>
        /// Nullable, so a rule may exist with no verification type chosen.
        /// </summary>
        public VerificationType? VerificationType { get; set; }

        [Display(AutoGenerateField = false)]
        public Guid? EngineSettingId { get; set; }
    }
}

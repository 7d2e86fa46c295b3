/*
 * Holds the CSV splitting rule for one workstation: its IP address, an optional CSVSplitType and
 * two optional width thresholds. The rule links to a parent engine setting through a hidden
 * EngineSettingId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.Optimization.EngineCsvfileSplitRules.Enums;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels
{
    public class EngineCsvfileSplitRuleViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        public CSVSplitType? CsvfileSplitType { get; set; }

        /// <summary>
        /// Required validation rejects null or an empty string, so the rule cannot pass validation
        /// without an address.
        /// </summary>
        [Required]
        public string IpAddress { get; set; }

        public float? MinCuttingSizeWidth { get; set; }

        public float? MinWidthOfMechanicalGripperForSlo { get; set; }

        [Display(AutoGenerateField = false)]
        public Guid? EngineSettingId { get; set; }
    }
}

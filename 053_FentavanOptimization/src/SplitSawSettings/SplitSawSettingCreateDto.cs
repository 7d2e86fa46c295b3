/*
 * Input for creating a saw setting. SawCode is required and capped at 30 characters, while SawPath
 * is optional up to 255.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.SplitSawSettings
{
    public class SplitSawSettingCreateDto
    {
        [Required]
        [StringLength(30)]
        public string SawCode { get; set; }

        public int Priority { get; set; }

        [StringLength(255)]
        public string SawPath { get; set; }

        public int MaxStackingHeight { get; set; }

        public int MinWorkSecond { get; set; }

        public bool IsEnable { get; set; }

        /// <summary>
        /// Threshold has no matching filter in GetSplitSawSettingsInput.
        /// </summary>
        public int Threshold { get; set; }

    }
}

/*
 * Replacement values for a saw setting, with the same members and limits as the create DTO.
 * Omitted ints bind to 0 and an omitted IsEnable binds to false.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.SplitSawSettings
{
    public class SplitSawSettingUpdateDto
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

        public int Threshold { get; set; }
    }
}

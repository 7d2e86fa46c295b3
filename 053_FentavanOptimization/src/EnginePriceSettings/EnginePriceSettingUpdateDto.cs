/*
 * Input for editing a price setting. It has the same four fields and rules as the create input,
 * and no Id of its own.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.EnginePriceSettings
{
    public class EnginePriceSettingUpdateDto
    {
        [Required]
        public bool IsEnable { get; set; }
        public decimal? Length { get; set; }
        public decimal? PriceSetting { get; set; }
        public decimal? Width { get; set; }
    }
}

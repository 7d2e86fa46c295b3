/*
 * Input for creating a price setting: an on/off flag and three optional decimal values, each of
 * which may be left null.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.EnginePriceSettings
{
    public class EnginePriceSettingCreateDto
    {
        /// <summary>
        /// A bool is never null, so [Required] accepts both true and false. A field left out of the
        /// request binds as false.
        /// </summary>
        [Required]
        public bool IsEnable { get; set; }
        public decimal? Length { get; set; }
        public decimal? PriceSetting { get; set; }
        public decimal? Width { get; set; }
    }
}

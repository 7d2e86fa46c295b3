/*
 * Create input that ties a board thickness and processing type to a required saw path of up to 255
 * characters.
 */
using Fentavan.Intergration.Domain.Shared.Optimizations.Boards;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.StackingSawFileSettings
{
    public class StackingSawFileSettingCreateDto
    {
        /// <summary>
        /// Required on a float is always met, so an omitted thickness arrives as 0.
        /// </summary>
        [Required]
        public float BoardThk { get; set; }
        [Required]
        [StringLength(255)]
        public string SawPath { get; set; }

        public virtual ProcessingType ProcessingType { get; set; }
    }
}

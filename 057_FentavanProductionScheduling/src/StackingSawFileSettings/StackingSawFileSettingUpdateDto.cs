/*
 * Update input with the create DTO's fields and limits. ProcessingType has no initializer in
 * either DTO, so an omitted value is the enum's 0.
 */
using Fentavan.Intergration.Domain.Shared.Optimizations.Boards;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.StackingSawFileSettings
{
    public class StackingSawFileSettingUpdateDto
    {
        [Required]
        public float BoardThk { get; set; }
        [Required]
        [StringLength(255)]
        public string SawPath { get; set; }

        public virtual ProcessingType ProcessingType { get; set; }
    }
}

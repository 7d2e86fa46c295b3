/*
 * Input for updating a machining type, with the same 50-character required name rule as on create.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.CamCenter.MachiningTypes
{
    public class MachiningTypeUpdateDto
    {
        [Required]
        [StringLength(50)]
        public string ProcessTypeName { get; set; }

        public string ProcessTypeSetting { get; set; }

    }
}

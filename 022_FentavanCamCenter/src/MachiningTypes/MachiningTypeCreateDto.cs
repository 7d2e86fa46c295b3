/*
 * Input for creating a machining type; its name is required and at most 50 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.CamCenter.MachiningTypes
{
    public class MachiningTypeCreateDto
    {
        [Required]
        [StringLength(50)]
        public string ProcessTypeName { get; set; }

        /// <summary>
        /// No length or presence check.
        /// </summary>
        public string ProcessTypeSetting { get; set; }

    }
}

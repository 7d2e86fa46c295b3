/*
 * Input for a new project: a required name up to 64 characters and a string Sort value.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.DataV.Projects
{
    public class ProjectCreateDto
    {
        [Required]
        [StringLength(64)]
        public string Name { get; set; }
        public string Sort { get; set; }
    }
}

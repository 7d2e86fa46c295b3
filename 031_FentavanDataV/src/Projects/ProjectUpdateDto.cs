/*
 * Input for changing a project: a required name up to 64 characters and a string Sort.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.DataV.Projects
{
    public class ProjectUpdateDto
    {
        [Required]
        [StringLength(64)]
        public string Name { get; set; }
        public string Sort { get; set; }
    }
}

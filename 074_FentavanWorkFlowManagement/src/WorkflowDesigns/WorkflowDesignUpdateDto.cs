/*
 * Edit fields for a workflow design, with the same 128 and 512 character caps as the create DTO
 * but no Tag property.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.WorkFlowManagement.WorkflowDesigns
{
    public class WorkflowDesignUpdateDto
    {
        [MaxLength(128)]
        public string Name { get; set; }

        [MaxLength(512)]
        public string Description { get; set; }
        public int TypeName { get; set; }
        public bool IsSystem { get; set; }
    }
}

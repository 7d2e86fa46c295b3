/*
 * Input for creating a workflow design, and, per IWorkflowDesignAppService, for updating one too;
 * Name and Description are capped at 128 and 512 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.WorkFlowManagement.WorkflowDesigns
{
    public class WorkflowDesignCreateDto
    {
        [MaxLength(128)]
        public string Name { get; set; }

        [MaxLength(512)]
        public string Description { get; set; }
        public virtual string Tag { get; set; }
        public int TypeName { get; set; }
        public bool IsSystem { get; set; }
    }
}

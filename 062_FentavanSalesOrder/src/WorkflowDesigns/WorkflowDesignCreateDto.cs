/*
 * Creation input for a workflow design: a required code of up to 20 characters and an optional
 * name of up to 150.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.WorkflowDesigns
{
    public class WorkflowDesignCreateDto
    {
        [Required]
        [StringLength(20)]
        public string WorkflowCode { get; set; }

        [StringLength(150)]
        public string WorkflowName { get; set; }
    }
}

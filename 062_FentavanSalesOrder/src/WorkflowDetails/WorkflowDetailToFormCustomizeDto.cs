/*
 * Form summary attached to a workflow node: an optional name of up to 128 characters and a
 * required code of up to 30.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.WorkflowDetails
{
    public class WorkflowDetailToFormCustomizeDto
    {
        [StringLength(128)]
        public string Name { get; set; }
        [Required]
        [StringLength(30)]
        public string Code { get; set; }
    }

}

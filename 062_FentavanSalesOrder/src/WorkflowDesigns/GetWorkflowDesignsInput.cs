/*
 * Paged, sorted query for workflow designs, filtering by free text, workflow code and workflow
 * name.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.WorkflowDesigns
{
    public class GetWorkflowDesignsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string WorkflowCode { get; set; }

        public string WorkflowName { get; set; }
    }
}

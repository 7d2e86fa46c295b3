/*
 * Paging and sorting request for workflow designs, adding an optional Name filter.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.WorkFlowManagement.WorkflowDesigns
{
    public class GetWorkflowDesignInput : PagedAndSortedResultRequestDto
    {
        public string Name { get; set; }
    }
}

/*
 * Bundles a workflow node with its design and form summaries so that one result carries all three;
 * none of them is initialised here.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.WorkflowDetails
{
    public class WorkflowDetailWithNavigationPropertiesDto
    {
        public WorkflowDetailDto WorkflowDetail { get; set; }
        public WorkflowDesigns.WorkflowDesignDto WorkflowDesign { get; set; }
        public WorkflowDetailToFormCustomizeDto FormCustomize { get; set; }

    }
}

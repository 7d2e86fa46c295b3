/*
 * Paging and sorting input with a free-text filter, a language code and nullable IsActive and
 * IsDefault flags.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.WorkflowDesigners;

public class GetWorkflowDesignersInput : PagedAndSortedResultRequestDto
{
    public string FilterText { get; set; }

    public string LanguageCode { get; set; }
    public bool? IsActive { get; set; }
    public bool? IsDefault { get; set; }

    public GetWorkflowDesignersInput()
    {

    }
}

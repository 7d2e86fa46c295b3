/*
 * Paging and sorting request for page configurations, with no filters beyond the base class.
 */
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Dictionary.PageConfigurations
{
    public class GetPageConfigurationInput : PagedAndSortedResultRequestDto
    {
    }
}

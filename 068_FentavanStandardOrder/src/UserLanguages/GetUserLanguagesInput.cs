/*
 * Paging and sorting input with a free-text filter and user name and language filters.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.UserLanguages;

public class GetUserLanguagesInput : PagedAndSortedResultRequestDto
{
    public string FilterText { get; set; }

    public string UserName { get; set; }
    public string Language { get; set; }

    public GetUserLanguagesInput()
    {

    }
}

/*
 * Paging, sorting, free-text and type-name filters for listing dashboard types.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.DataV.DashBoardTypes;

public class GetDashBoardTypesInput : PagedAndSortedResultRequestDto
{
    public string? FilterText { get; set; }

    public string? TypeName { get; set; }

}

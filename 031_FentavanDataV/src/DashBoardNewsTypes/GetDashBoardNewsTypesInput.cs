/*
 * Paging, sorting, free-text and name filters for listing news types.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.DataV.DashBoardNewsTypes;

public class GetDashBoardNewsTypesInput : PagedAndSortedResultRequestDto
{
    public string? FilterText { get; set; }

    public string? Name { get; set; }

}

/*
 * Paging, sorting, free-text and image URL filters for listing banners, each nullable.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.DataV.DashBoardBanners;

public class GetDashBoardBannersInput : PagedAndSortedResultRequestDto
{
    public string? FilterText { get; set; }

    public string? ImageUrl { get; set; }

}

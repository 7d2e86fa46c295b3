/*
 * Paging, sorting and filters for listing news. IsEnable is a nullable bool, so it can be left
 * unset, unlike the flag on the news item itself.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.DataV.DashBoardNewss;

public class GetDashBoardNewssInput : PagedAndSortedResultRequestDto
{
    public string? FilterText { get; set; }

    public string? Title { get; set; }

    public string? Content { get; set; }

    public string? Author { get; set; }

    public bool? IsEnable { get; set; }

    public string? Thumbnail { get; set; }

    public Guid? DashBoardNewsTypeId { get; set; }

    public GetDashBoardNewssInput()
    {

    }
}

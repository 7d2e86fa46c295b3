/*
 * Paging, sorting and filters for listing attachments. File size is filtered by an optional
 * minimum and maximum.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.DataV.DashBoardNewsAttachments;

public class GetDashBoardNewsAttachmentsInput : PagedAndSortedResultRequestDto
{
    public string? FilterText { get; set; }

    public string? AnnexFileName { get; set; }

    /// <summary>
    /// Both bounds are nullable decimals, matching the decimal AnnexFileSize.
    /// </summary>
    public decimal? AnnexFileSizeMin { get; set; }
    public decimal? AnnexFileSizeMax { get; set; }  

    public string? AnnexFileUrl { get; set; }

    public string? AnnexFileType { get; set; }

    public Guid? DashBoardNewsId { get; set; }

    public GetDashBoardNewsAttachmentsInput()
    {

    }
}

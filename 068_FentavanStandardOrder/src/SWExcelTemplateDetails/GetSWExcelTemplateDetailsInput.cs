/*
 * Query parameters for listing template detail rows, adding nullable filters to the paging and
 * sorting fields inherited from PagedAndSortedResultRequestDto.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.StandardOrder.SWExcelTemplateDetails;

public class GetSWExcelTemplateDetailsInput : PagedAndSortedResultRequestDto
{
    public string FilterText { get; set; }

    public string DefaultValue { get; set; }
    public string EntityName { get; set; }
    public bool? IsRequired { get; set; }
    public string PropertyName { get; set; }
    /// <summary>
    /// ShowIndex, a single int on the detail DTO, appears here as a Min and Max pair.
    /// </summary>
    public int? ShowIndexMin { get; set; }
    public int? ShowIndexMax { get; set; }
    public Guid? SWExcelTemplateId { get; set; }

    public GetSWExcelTemplateDetailsInput()
    {

    }
}

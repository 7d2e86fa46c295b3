/*
 * Query parameters for listing Excel templates, adding nullable filters to the inherited paging
 * and sorting fields.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.SWExcelTemplates;

public class GetSWExcelTemplatesInput : PagedAndSortedResultRequestDto
{
    public string FilterText { get; set; }

    public bool? IsActive { get; set; }
    public TableType? TableType { get; set; }
    public string Remark { get; set; }
    public int? SheetIndexMin { get; set; }
    public int? SheetIndexMax { get; set; }
    public int? StartRowMin { get; set; }
    public int? StartRowMax { get; set; }
    /// <summary>
    /// Unlike SheetIndex and StartRow, the operation columns take one value each, not a Min and Max
    /// pair.
    /// </summary>
    public int? OperationStartColumn { get; set; }
    public int? OperationEndColumn { get; set; }

    public GetSWExcelTemplatesInput()
    {

    }
}

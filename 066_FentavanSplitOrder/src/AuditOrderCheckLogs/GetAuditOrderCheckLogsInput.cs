/*
 * Holds paging, sorting and optional filters for listing audit order check log entries: order,
 * barcode, check type, module and parent module, error text and item detail.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.AuditOrderCheckLogs
{
    public class GetAuditOrderCheckLogsInput : PagedAndSortedResultRequestDto
    {

    public string FilterText { get; set; }

    /// <summary>
    /// OrderId is a Guid? here, not the string used for assemblies.
    /// </summary>
    public Guid? OrderId { get; set; }
    public string OrderNo { get; set; }
    public string Barcode { get; set; }
    public CheckOrderType? CheckOrderType { get; set; }
    public Guid? ModuleId { get; set; }
    public string ModuleName { get; set; }
    public string ModuleAlias { get; set; }
    public Guid? ParentModuleId { get; set; }
    public string ParentModuleName { get; set; }
    public string ParentModuleAlias { get; set; }
    public string ErrorMessage { get; set; }
    public Guid? ItemDetailId { get; set; }
    }
}

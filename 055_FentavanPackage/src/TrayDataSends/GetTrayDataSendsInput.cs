/*
 * Query input for listing tray data-send records, inheriting skip count, max result count and
 * sorting from ABP's PagedAndSortedResultRequestDto. Every filter is a nullable type or a string,
 * so null is available to mean "not given".
 */
using Fentavan.Intergration.Domain.Shared.Packages.TrayDataSends;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Package.TrayDataSends;
public class GetTrayDataSendsInput : PagedAndSortedResultRequestDto
{
    public string FilterText { get; set; }

    public Guid? FactotyId { get; set; }

    public string FCode { get; set; }

    /// <summary>
    /// Dates and package counts come as separate Min and Max values, so either bound can be
    /// supplied alone.
    /// </summary>
    public DateTime? InboundDateMin { get; set; }

    public DateTime? InboundDateMax { get; set; }

    public bool? IsInbound { get; set; }

    public SendDataType? IsSendData { get; set; }

    public bool? IsSendDataComplete { get; set; }

    public bool? IsWoodPallet { get; set; }

    public string OrderId { get; set; }

    public string ProductName { get; set; }

    public DateTime? SendDataDateMin { get; set; }

    public DateTime? SendDataDateMax { get; set; }

    public string TrayCode { get; set; }

    public string TrayInfoCode { get; set; }

    public int? TrayPackageCntMin { get; set; }

    public int? TrayPackageCntMax { get; set; }
}

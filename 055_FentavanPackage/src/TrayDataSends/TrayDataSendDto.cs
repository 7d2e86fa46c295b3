/*
 * Read model for a tray data-send record. It is keyed by Guid and inherits the creation and
 * last-modification times and user ids from ABP's AuditedEntityDto. It carries the same data
 * properties as the create and update inputs, but has no validation attributes.
 */
using Fentavan.Intergration.Domain.Shared.Packages.TrayDataSends;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Package.TrayDataSends;

public class TrayDataSendDto : AuditedEntityDto<Guid>
{
    public Guid? FactotyId { get; set; }

    public string FCode { get; set; }

    public DateTime? InboundDate { get; set; }

    public bool IsInbound { get; set; }

    /// <summary>
    /// The enum is not nullable, so a record always reports some SendDataType value, 0 when none
    /// was set.
    /// </summary>
    public SendDataType IsSendData { get; set; }

    public bool IsSendDataComplete { get; set; }

    public bool IsWoodPallet { get; set; }

    public string OrderId { get; set; }

    public string ProductName { get; set; }

    public DateTime? SendDataDate { get; set; }

    public string TrayCode { get; set; }

    public string TrayInfoCode { get; set; }

    public int TrayPackageCnt { get; set; }
}

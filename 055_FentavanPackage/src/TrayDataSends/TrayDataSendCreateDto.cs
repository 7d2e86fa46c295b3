/*
 * Creation payload for a tray data-send record, checked by DataAnnotations. On the bool, enum and
 * int properties, [Required] can never fail, because those types always hold a value such as false
 * or 0. On strings it rejects null, empty and whitespace-only text.
 */
using Fentavan.Intergration.Domain.Shared.Packages.TrayDataSends;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Package.TrayDataSends;

public class TrayDataSendCreateDto
{
    public Guid? FactotyId { get; set; }

    [StringLength(20)]
    public string FCode { get; set; }

    public DateTime? InboundDate { get; set; }

    [Required]
    public bool IsInbound { get; set; }

    [Required]
    public SendDataType IsSendData { get; set; }

    [Required]
    public bool IsSendDataComplete { get; set; }

    [Required]
    public bool IsWoodPallet { get; set; }

    [Required]
    [StringLength(30)]
    public string OrderId { get; set; }

    [StringLength(200)]
    public string ProductName { get; set; }

    public DateTime? SendDataDate { get; set; }

    /// <summary>
    /// StringLength(30) rejects a TrayCode of 31 characters or more. Required also rejects an empty
    /// one.
    /// </summary>
    [Required]
    [StringLength(30)]
    public string TrayCode { get; set; }

    [Required]
    [StringLength(50)]
    public string TrayInfoCode { get; set; }

    /// <summary>
    /// A count of 0 or less passes, because no range attribute limits it.
    /// </summary>
    [Required]
    public int TrayPackageCnt { get; set; }
}

/*
 * Update payload whose properties and validation attributes match TrayDataSendCreateDto one for
 * one. A rule changed in one type stays unchanged in the other unless it is edited there as well.
 */
using Fentavan.Intergration.Domain.Shared.Packages.TrayDataSends;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Package.TrayDataSends;

public class TrayDataSendUpdateDto
{
    public Guid? FactotyId { get; set; }

    [StringLength(20)]
    public string FCode { get; set; }

    /// <summary>
    /// Both dates are nullable and unchecked, so null passes validation.
    /// </summary>
    public DateTime? InboundDate { get; set; }

    [Required]
    public bool IsInbound { get; set; }

    [Required]
    public SendDataType IsSendData { get; set; }

    [Required]
    public bool IsSendDataComplete { get; set; }

    [Required]
    public bool IsWoodPallet { get; set; }

    /// <summary>
    /// Required with StringLength(30): null, empty or whitespace fails, and so does an id of 31
    /// characters.
    /// </summary>
    [Required]
    [StringLength(30)]
    public string OrderId { get; set; }

    [StringLength(200)]
    public string ProductName { get; set; }

    public DateTime? SendDataDate { get; set; }

    [Required]
    [StringLength(30)]
    public string TrayCode { get; set; }

    [Required]
    [StringLength(50)]
    public string TrayInfoCode { get; set; }

    /// <summary>
    /// As on creation, [Required] on an int always passes, and negative counts are not rejected.
    /// </summary>
    [Required]
    public int TrayPackageCnt { get; set; }
}

/*
 * Input shape for creating a machine-cam record under an order. It holds only properties, with
 * length and required rules that data-annotation validation checks. Only MachineName and OrderId
 * must be present; every other member is nullable and may be left out.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailMachineCams;

public class CatalogProductOrderItemDetailMachineCamCreateDto
{
    /// <summary>
    /// StringLength caps length only and lets null pass, so leaving a barcode out is valid while a
    /// 51-character barcode fails.
    /// </summary>
    [StringLength(50)]
    public string? CNCBarcode1 { get; set; }

    [StringLength(50)]
    public string? CNCBarcode2 { get; set; }

    /// <summary>
    /// Because these decimals are nullable, null means no value was sent, which is a different
    /// value from 0.
    /// </summary>
    public decimal? DrFlipX { get; set; }

    public decimal? DrFlipY { get; set; }

    public decimal? DrFlipZ { get; set; }

    public decimal? DrRotation { get; set; }

    public int? DrZeroLine { get; set; }

    [StringLength(20)]
    public string? EdgebandingProgram1 { get; set; }

    [StringLength(20)]
    public string? EdgebandingProgram2 { get; set; }

    [StringLength(20)]
    public string? EdgebandingProgram3 { get; set; }

    [StringLength(20)]
    public string? EdgebandingProgram4 { get; set; }

    public Guid? EdgeMachiningSequencesId { get; set; }

    public bool? EdgeMachiningSequencesMatchSuccess { get; set; }

    public Guid? EdgePrograms1Id { get; set; }

    public Guid? EdgePrograms2Id { get; set; }

    public Guid? EdgePrograms3Id { get; set; }

    public Guid? EdgePrograms4Id { get; set; }

    public string? ExceptionMessage { get; set; }

    public bool? FlipGrooving { get; set; }

    [StringLength(20)]
    public string? GroovingProgram1 { get; set; }

    /// <summary>
    /// GroovingProgram1Id is paired with GroovingProgram1 by name only; nothing here checks that
    /// the id and the string agree.
    /// </summary>
    public Guid? GroovingProgram1Id { get; set; }

    [StringLength(20)]
    public string? GroovingProgram2 { get; set; }

    public Guid? GroovingProgram2Id { get; set; }

    [StringLength(20)]
    public string? GroovingProgram3 { get; set; }

    public Guid? GroovingProgram3Id { get; set; }

    [StringLength(20)]
    public string? GroovingProgram4 { get; set; }

    public Guid? GroovingProgram4Id { get; set; }

    public int? Machine11 { get; set; }

    public int? Machine12 { get; set; }

    public int? Machine21 { get; set; }

    public int? Machine22 { get; set; }

    /// <summary>
    /// Required rejects null, empty and whitespace-only text. The null! only quiets the compiler,
    /// so the property starts null and fails validation if it is never set.
    /// </summary>
    [Required]
    [StringLength(255)]
    public string MachineName { get; set; } = null!;

    public string? MatchMsg { get; set; }

    [StringLength(50)]
    public string? Mirror1 { get; set; }

    [StringLength(50)]
    public string? Mirror2 { get; set; }

    [Required]
    [StringLength(30)]
    public string OrderId { get; set; } = null!;

    public Guid? CatalogProductOrderItemDetailId { get; set; }
}

/*
 * Input shape for changing an existing machine-cam record, with the same fields, lengths and
 * required rules as the create input. It holds no Id, so the record to change has to be identified
 * apart from this object. Only MachineName and OrderId must be set; the rest may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailMachineCams;

public class CatalogProductOrderItemDetailMachineCamUpdateDto
{
    [StringLength(50)]
    public string? CNCBarcode1 { get; set; }

    [StringLength(50)]
    public string? CNCBarcode2 { get; set; }

    public decimal? DrFlipX { get; set; }

    public decimal? DrFlipY { get; set; }

    public decimal? DrFlipZ { get; set; }

    public decimal? DrRotation { get; set; }

    public int? DrZeroLine { get; set; }

    /// <summary>
    /// The limit is 20 characters, and a null program name passes because StringLength ignores
    /// null.
    /// </summary>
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

    /// <summary>
    /// ExceptionMessage and MatchMsg carry no StringLength, so their length is not limited here.
    /// </summary>
    public string? ExceptionMessage { get; set; }

    public bool? FlipGrooving { get; set; }

    [StringLength(20)]
    public string? GroovingProgram1 { get; set; }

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
    /// MachineName allows up to 255 characters, the widest limit in this class.
    /// </summary>
    [Required]
    [StringLength(255)]
    public string MachineName { get; set; } = null!;

    public string? MatchMsg { get; set; }

    [StringLength(50)]
    public string? Mirror1 { get; set; }

    [StringLength(50)]
    public string? Mirror2 { get; set; }

    /// <summary>
    /// OrderId is capped at 30 characters, and Required turns away null, empty or all-whitespace
    /// text.
    /// </summary>
    [Required]
    [StringLength(30)]
    public string OrderId { get; set; } = null!;

    public Guid? CatalogProductOrderItemDetailId { get; set; }
}

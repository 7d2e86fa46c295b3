/*
 * Output shape of a machine-cam record returned to callers. The base AuditedEntityDto<Guid>
 * supplies Id plus the creation and last-modification times and user ids, so those are not
 * declared here. It carries the same data fields as the create and update inputs, without
 * validation attributes.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailMachineCams;

public class CatalogProductOrderItemDetailMachineCamDto : AuditedEntityDto<Guid>
{
    /// <summary>
    /// The property is declared non-nullable with null!, which only silences the compiler. The
    /// value starts null, and the create input allows null for this field, so it can still be null.
    /// </summary>
    public string CNCBarcode1 { get; set; } = null!;

    public string CNCBarcode2 { get; set; } = null!;

    public decimal? DrFlipX { get; set; }

    public decimal? DrFlipY { get; set; }

    public decimal? DrFlipZ { get; set; }

    public decimal? DrRotation { get; set; }

    public int? DrZeroLine { get; set; }

    public string EdgebandingProgram1 { get; set; } = null!;

    public string EdgebandingProgram2 { get; set; } = null!;

    public string EdgebandingProgram3 { get; set; } = null!;

    public string EdgebandingProgram4 { get; set; } = null!;

    public Guid? EdgeMachiningSequencesId { get; set; }

    public bool? EdgeMachiningSequencesMatchSuccess { get; set; }

    public Guid? EdgePrograms1Id { get; set; }

    public Guid? EdgePrograms2Id { get; set; }

    public Guid? EdgePrograms3Id { get; set; }

    public Guid? EdgePrograms4Id { get; set; }

    public string ExceptionMessage { get; set; } = null!;

    public bool? FlipGrooving { get; set; }

    public string GroovingProgram1 { get; set; } = null!;

    public Guid? GroovingProgram1Id { get; set; }

    public string GroovingProgram2 { get; set; } = null!;

    public Guid? GroovingProgram2Id { get; set; }

    public string GroovingProgram3 { get; set; } = null!;

    public Guid? GroovingProgram3Id { get; set; }

    public string GroovingProgram4 { get; set; } = null!;

    public Guid? GroovingProgram4Id { get; set; }

    public int? Machine11 { get; set; }

    public int? Machine12 { get; set; }

    public int? Machine21 { get; set; }

    public int? Machine22 { get; set; }

    public string MachineName { get; set; } = null!;

    public string MatchMsg { get; set; } = null!;

    public string Mirror1 { get; set; } = null!;

    public string Mirror2 { get; set; } = null!;

    public string OrderId { get; set; } = null!;

    /// <summary>
    /// This is a nullable link to the parent order item detail, and null leaves the link unset.
    /// </summary>
    public Guid? CatalogProductOrderItemDetailId { get; set; }
}

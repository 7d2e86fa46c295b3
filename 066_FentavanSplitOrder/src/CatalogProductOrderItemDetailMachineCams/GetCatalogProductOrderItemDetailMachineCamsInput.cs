/*
 * Query input for listing machine-cam records. The base PagedAndSortedResultRequestDto adds
 * SkipCount, MaxResultCount and Sorting, and each member here is nullable, so any may be left
 * unset. Text, Guid and bool columns take one value, while every numeric column is split into a
 * Min and Max pair.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailMachineCams;

public class GetCatalogProductOrderItemDetailMachineCamsInput : PagedAndSortedResultRequestDto
{
    /// <summary>
    /// FilterText stands apart from the per-column properties and matches no single field of the
    /// record.
    /// </summary>
    public string? FilterText { get; set; }

    public string? CNCBarcode1 { get; set; }

    public string? CNCBarcode2 { get; set; }

    /// <summary>
    /// Nothing here checks that DrFlipXMin is at most DrFlipXMax, so a pair like 5 and 2 is
    /// accepted as sent.
    /// </summary>
    public decimal? DrFlipXMin { get; set; }
    public decimal? DrFlipXMax { get; set; }

    public decimal? DrFlipYMin { get; set; }
    public decimal? DrFlipYMax { get; set; }

    public decimal? DrFlipZMin { get; set; }
    public decimal? DrFlipZMax { get; set; }

    public decimal? DrRotationMin { get; set; }
    public decimal? DrRotationMax { get; set; }

    public int? DrZeroLineMin { get; set; }
    public int? DrZeroLineMax { get; set; }

    public string? EdgebandingProgram1 { get; set; }

    public string? EdgebandingProgram2 { get; set; }

    public string? EdgebandingProgram3 { get; set; }

    public string? EdgebandingProgram4 { get; set; }

    public Guid? EdgeMachiningSequencesId { get; set; }

    public bool? EdgeMachiningSequencesMatchSuccess { get; set; }

    public Guid? EdgePrograms1Id { get; set; }

    public Guid? EdgePrograms2Id { get; set; }

    public Guid? EdgePrograms3Id { get; set; }

    public Guid? EdgePrograms4Id { get; set; }

    public string? ExceptionMessage { get; set; }

    public bool? FlipGrooving { get; set; }

    public string? GroovingProgram1 { get; set; }

    public Guid? GroovingProgram1Id { get; set; }

    public string? GroovingProgram2 { get; set; }

    public Guid? GroovingProgram2Id { get; set; }

    public string? GroovingProgram3 { get; set; }

    public Guid? GroovingProgram3Id { get; set; }

    public string? GroovingProgram4 { get; set; }

    public Guid? GroovingProgram4Id { get; set; }

    /// <summary>
    /// Machine11 through Machine22 use int bounds, unlike the decimal bounds of the Dr fields
    /// above.
    /// </summary>
    public int? Machine11Min { get; set; }
    public int? Machine11Max { get; set; }

    public int? Machine12Min { get; set; }
    public int? Machine12Max { get; set; }

    public int? Machine21Min { get; set; }
    public int? Machine21Max { get; set; }

    public int? Machine22Min { get; set; }
    public int? Machine22Max { get; set; }

    public string? MachineName { get; set; }

    public string? MatchMsg { get; set; }

    public string? Mirror1 { get; set; }

    public string? Mirror2 { get; set; }

    public string? OrderId { get; set; }

    public Guid? CatalogProductOrderItemDetailId { get; set; }

    /// <summary>
    /// The constructor is empty, so the base-class defaults and the null members stand as they are.
    /// </summary>
    public GetCatalogProductOrderItemDetailMachineCamsInput()
    {

    }
}

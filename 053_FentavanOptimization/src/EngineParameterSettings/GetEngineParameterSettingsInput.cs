/*
 * Describes a query for a page of engine parameter settings. PagedAndSortedResultRequestDto
 * supplies Sorting, SkipCount and MaxResultCount. This class adds a free-text field, string and
 * flag criteria named after setting fields, and Min/Max pairs for most numeric settings. Every
 * property added here is nullable or a string, so a caller can send only the criteria it needs and
 * leave the rest null.
 */
using Volo.Abp.Application.Dtos;
namespace Fentavan.Optimization.EngineParameterSettings
{
    public class GetEngineParameterSettingsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// Each Min/Max pair holds the two ends of a range for the field it names, for example
        /// BottomTrimmingMin 5 and BottomTrimmingMax 20. Nothing here requires Min to be no greater
        /// than Max, and either end may be null.
        /// </summary>
        public double? BottomTrimmingMin { get; set; }
        public double? BottomTrimmingMax { get; set; }

        public double? CuttingHeightMin { get; set; }
        public double? CuttingHeightMax { get; set; }

        public string CuttingParameter { get; set; }

        public bool? IntelligentParameters { get; set; }

        public bool? IsDeepComputing { get; set; }

        /// <summary>
        /// IsEnable is nullable here, although it is a plain bool on the setting DTOs, so a query
        /// can send true, false or nothing.
        /// </summary>
        public bool? IsEnable { get; set; }

        public bool? IsGeneralCalculation { get; set; }

        public bool? IsSurplusMaterial { get; set; }

        public bool? IsTruncated { get; set; }

        public double? LaborCostsMin { get; set; }
        public double? LaborCostsMax { get; set; }

        /// <summary>
        /// The ranges for LayoutMethod, ProportionMaterialCosts and TruncatedSpecificGravity are
        /// int?, matching the int fields they name, while the other ranges are double?.
        /// </summary>
        public int? LayoutMethodMin { get; set; }
        public int? LayoutMethodMax { get; set; }

        public double? LeftTrimmingMin { get; set; }
        public double? LeftTrimmingMax { get; set; }

        public double? MinimumHorizontalTrimmingMin { get; set; }
        public double? MinimumHorizontalTrimmingMax { get; set; }

        public bool? MinimumHorizontalTrimmingSwitch { get; set; }

        public double? MinimumLongitudinalTrimmingMin { get; set; }
        public double? MinimumLongitudinalTrimmingMax { get; set; }

        public bool? MinimumLongitudinalTrimmingSwitch { get; set; }

        public string OptimizationParameter { get; set; }

        public string ParameterName { get; set; }

        public int? ProportionMaterialCostsMin { get; set; }
        public int? ProportionMaterialCostsMax { get; set; }

        public double? RightTrimmingMin { get; set; }
        public double? RightTrimmingMax { get; set; }

        public double? SawingWidthHorizontalMin { get; set; }
        public double? SawingWidthHorizontalMax { get; set; }

        public double? SawingWidthLongitudinalMin { get; set; }
        public double? SawingWidthLongitudinalMax { get; set; }

        public double? SurplusMaterialAreaMin { get; set; }
        public double? SurplusMaterialAreaMax { get; set; }

        public double? SurplusMaterialLengthMin { get; set; }
        public double? SurplusMaterialLengthMax { get; set; }

        public double? SurplusMaterialWidthMin { get; set; }
        public double? SurplusMaterialWidthMax { get; set; }

        public double? TopTrimmingMin { get; set; }
        public double? TopTrimmingMax { get; set; }

        public double? TrimEdgesAfterSawingMin { get; set; }
        public double? TrimEdgesAfterSawingMax { get; set; }

        public double? TrimEdgesBeforeSawingMin { get; set; }
        public double? TrimEdgesBeforeSawingMax { get; set; }

        public int? TruncatedSpecificGravityMin { get; set; }
        public int? TruncatedSpecificGravityMax { get; set; }

        public double? TruncatedTrimmingMin { get; set; }
        public double? TruncatedTrimmingMax { get; set; }

        /// <summary>
        /// These two text fields are plain strings with no attributes, so a query can send them at
        /// any length.
        /// </summary>
        public string OptimizationParameterText { get; set; }

        public string SawingMachineParametersText { get; set; }

    }
}

/*
 * Holds the query parameters for listing packages, adding per-property fields to the paging and
 * sorting fields of ABP's PagedAndSortedResultRequestDto. Nullable flags and Min/Max pairs cover
 * most fields of StandardOrderPackageDto, so any of them may be left unset.
 */
using System;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
namespace Fentavan.EngineeringOrder.StandardOrderPackages
{
    /// <summary>
    /// 封装查询包装清单传入参数
    /// </summary>
    public class GetStandardOrderPackagesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// Box sizes, area, weight and utilization ratio are float? pairs, and counts and sequence
        /// numbers are int? pairs, matching each field's type in StandardOrderPackageDto.
        /// </summary>
        public float? BoxHeightMin { get; set; }
        public float? BoxHeightMax { get; set; }

        public float? BoxLengthMin { get; set; }
        public float? BoxLengthMax { get; set; }

        public float? BoxWidthMin { get; set; }
        public float? BoxWidthMax { get; set; }

        public string CartonCode { get;set; }

        /// <summary>
        /// Each bool? flag has three states: null leaves it unset, and true or false gives a value.
        /// </summary>
        public bool? IsAppointmentCompleted { get; set; }

        public bool? IsInBound { get; set; }

        public bool? IsOutBound { get; set; }

        public bool? IsScanInBound { get; set; }

        public bool? IsScanOutBound { get; set; }

        public string OrderId { get; set; }

        public string PACategory { get; set; }

        public float? PackageAreaMin { get; set; }
        public float? PackageAreaMax { get; set; }

        public int? PackageCntMin { get; set; }
        public int? PackageCntMax { get; set; }

        public string PackageCode { get; set; }

        public string PackageCodePrefix { get; set; }

        public string PackageCodeSuffix { get; set; }

        /// <summary>
        /// PackageStatus and PackingMode are int? pairs like the counts, so they take numeric
        /// bounds.
        /// </summary>
        public int? PackageStatusMin { get; set; }
        public int? PackageStatusMax { get; set; }

        public float? PackageUtilizationRatioMin { get; set; }
        public float? PackageUtilizationRatioMax { get; set; }

        public float? PackageWeightMin { get; set; }
        public float? PackageWeightMax { get; set; }

        public int? PackingModeMin { get; set; }
        public int? PackingModeMax { get; set; }

        public int? PackScanCntMin { get; set; }
        public int? PackScanCntMax { get; set; }

        public int? PackTotalCntMin { get; set; }
        public int? PackTotalCntMax { get; set; }

        public int? SequenceNoMin { get; set; }
        public int? SequenceNoMax { get; set; }
        
        public int? SetNoMin { get; set; }
        public int? SetNoMax { get; set; }

        public string SolutionConfigCode { get; set; }

        public int? SubSequenceNoMin { get; set; }
        public int? SubSequenceNoMax { get; set; }

        public string TypeName { get; set; }

        /// <summary>
        /// StartTime and EndTime are single nullable dates, not Min/Max pairs, matching the
        /// StartTime and EndTime fields of StandardOrderPackageDto.
        /// </summary>
        public DateTime? StartTime { get; set; }

        public DateTime? EndTime { get;set; }
        
    }
}

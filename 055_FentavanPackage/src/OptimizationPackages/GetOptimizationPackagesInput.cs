/*
 * Carries the query for a paged, sorted list of optimization packages. ABP's
 * PagedAndSortedResultRequestDto base supplies the paging and sort inputs. The members here add a
 * free-text filter, exact-value text fields, nullable flags, two Guid and bool extras, and Min/Max
 * pairs for the numeric columns.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Package.OptimizationPackages
{
    public class GetOptimizationPackagesInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// Not tied to one column, unlike the named text filters such as CartonCode and OrderId
        /// below.
        /// </summary>
        public string FilterText { get; set; }

        /// <summary>
        /// Each numeric column gets a pair of nullable bounds, so a caller can send one side, both
        /// or neither, for example BoxHeightMin = 10 with BoxHeightMax left null.
        /// </summary>
        public float? BoxHeightMin { get; set; }
        public float? BoxHeightMax { get; set; }

        public float? BoxLengthMin { get; set; }
        public float? BoxLengthMax { get; set; }

        public float? BoxWidthMin { get; set; }
        public float? BoxWidthMax { get; set; }

        public string CartonCode { get; set; }

        /// <summary>
        /// Nullable, so an unset flag is distinct from a request for false; the same holds for
        /// every bool? member here.
        /// </summary>
        public bool? IsAppointmentCompleted { get; set; }

        public bool? IsInBound { get; set; }

        public bool? IsOutBound { get; set; }

        public bool? IsScanInBound { get; set; }

        public bool? IsScanOutBound { get; set; }

        public int? LevelTypeMin { get; set; }
        public int? LevelTypeMax { get; set; }

        public string OrderId { get; set; }

        public string PACategory { get; set; }

        public float? PackageAreaMin { get; set; }
        public float? PackageAreaMax { get; set; }

        public int? PackageCntMin { get; set; }
        public int? PackageCntMax { get; set; }

        public string PackageCode { get; set; }

        public string PackageCodePrefix { get; set; }

        public string PackageCodeSuffix { get; set; }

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

        /// <summary>
        /// ParentId is a single nullable Guid rather than a range.
        /// </summary>
        public Guid? ParentId { get; set; }

        public int? SequenceNoMin { get; set; }
        public int? SequenceNoMax { get; set; }

        public int? SetNoMin { get; set; }
        public int? SetNoMax { get; set; }

        public string SolutionConfigCode { get; set; }

        public int? SubSequenceNoMin { get; set; }
        public int? SubSequenceNoMax { get; set; }

        public string TypeName { get; set; }

        public bool? IsManuallyGenerated { get; set; }

        public bool? IsChangeSize { get; set; }
        

    }
}

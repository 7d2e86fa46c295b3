/*
 * Request types for package queries and for moving items between packages. GetPackagesInput
 * combines paging and sorting with optional filters: order, code, type and status fields, min/max
 * ranges on box size and package figures, and hierarchy, timing and order-list values. The
 * navigation-properties input reuses it. MovePackageInput carries the UPI strings to move together
 * with the source and target package codes and box, category, type and code values.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Package.Packages
{
    public class GetPackagesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string OrderId { get; set; }

        public string SalesOrderId { get; set; }

        public string PackageCode { get; set; }

        public string PACategory { get; set; }

        public string PackageTypeName { get; set; }

        /// <summary>
        /// Each Min/Max pair below is a nullable range, so a caller can set both ends, only one, or
        /// neither.
        /// </summary>
        public int? SequenceNoMin { get; set; }
        public int? SequenceNoMax { get; set; }

        public int? PackageStatusMin { get; set; }
        public int? PackageStatusMax { get; set; }

        /// <summary>
        /// The ranges on box dimensions, utilization ratio, area and weight use float, matching the
        /// float values on PackageDto.
        /// </summary>
        public float? BoxLengthMin { get; set; }
        public float? BoxLengthMax { get; set; }

        public float? BoxWidthMin { get; set; }
        public float? BoxWidthMax { get; set; }

        public float? BoxHeightMin { get; set; }
        public float? BoxHeightMax { get; set; }

        public int? SetNoMin { get; set; }
        public int? SetNoMax { get; set; }

        public string TypeName { get; set; }

        public int? PackageCntMin { get; set; }
        public int? PackageCntMax { get; set; }

        public float? PackageUtilizationRatioMin { get; set; }
        public float? PackageUtilizationRatioMax { get; set; }

        public float? PackageAreaMin { get; set; }
        public float? PackageAreaMax { get; set; }

        public float? PackageWeightMin { get; set; }
        public float? PackageWeightMax { get; set; }

        public string SolutionConfigCode { get; set; }

        public PackingMode? PackingMode { get; set; }

        public string CartonCode { get; set; }

        public int? PackTotalCntMin { get; set; }
        public int? PackTotalCntMax { get; set; }

        public int? PackScanCntMin { get; set; }
        public int? PackScanCntMax { get; set; }

        public int? SubSequenceNoMin { get; set; }
        public int? SubSequenceNoMax { get; set; }

        /// <summary>
        /// IsAppointmentCompleted, ParentId and LevelType are nullable, so each of these filters
        /// can be left unset.
        /// </summary>
        public bool? IsAppointmentCompleted { get; set; }
        public Guid? ParentId { get; set; }
        public PackageType? LevelType { get; set; }

        public string DeliveryPlanNo { get; set; }

        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        /// <summary>
        /// A plain bool, so unlike the nullable filters above it always holds a value, and it is
        /// false when the caller omits it.
        /// </summary>
        public bool IsOptimizationPackage { get; set; }
        public string ParentOrderId { get; set; }

        /// <summary>
        /// A list for matching several order ids in one request; it stays null when the caller
        /// sends none.
        /// </summary>
        public List<string> OrderIds { get; set; }

        public string CatalogPackageCode { get; set; }
    }
    /// <summary>
    /// Adds only a new SalesOrderId, which hides the inherited GetPackagesInput.SalesOrderId. A
    /// value set through a GetPackagesInput reference lands in the base property and is not visible
    /// through this type, and the same holds the other way round.
    /// </summary>
    public class GetPackageWithNavigationPropertiesInput : GetPackagesInput
    {

        /// <summary>
        /// 销售订单Id
        /// </summary>
        public string SalesOrderId { get; set; }
    }

    /// <summary>
    /// Request to move the items named by their UPI strings from OldPackageCode to PackageCode. It
    /// also carries the order id, box dimensions, category, type name and code prefix and suffix.
    /// </summary>
    public class MovePackageInput
    {
        public List<string> upiList { get; set; }
        /// <summary>
        /// 移到包裹
        /// </summary>
        public string PackageCode { get; set; }

        /// <summary>
        /// 原来的包裹Code
        /// </summary>
        public string OldPackageCode { get; set; }

        public string OrderId { get; set; }
        public float BoxLength { get; set; }
        public float BoxWidth { get; set; }
        public float BoxHeight { get; set; }
        public string PACategory { get; set; }
        public string TypeName { get; set; }

        public string PackageCodePrefix { get; set; }
        public string PackageCodeSuffix { get; set; }
    }
}

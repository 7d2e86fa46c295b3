/*
 * Defines the query for listing packages and a separate request that names packages by code. The
 * list input inherits ABP's paging and sorting members (SkipCount, MaxResultCount and Sorting). It
 * adds a free-text FilterText plus one filter per package field. Numeric and date fields get a
 * pair of nullable Min and Max bounds, while strings, Guids and flags each take a single nullable
 * value. GetMoveCatalogProductPackagesInput has no base class and no validation attributes.
 */
using Volo.Abp.Application.Dtos;
using System;
using System.Collections.Generic;
using Fentavan.SplitOrder.CatalogProductPackages;
namespace Fentavan.SplitOrder.CatalogProductPackages
{
    public class GetCatalogProductPackagesInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// FilterText is separate from the per-field filters below and can be combined with them.
        /// </summary>
        public string FilterText { get; set; }

        /// <summary>
        /// Each bound is nullable and set on its own, so a request can give one, both or neither.
        /// Nothing in this class checks that a Min does not exceed its Max.
        /// </summary>
        public float? BoxHeightMin { get; set; }
        public float? BoxHeightMax { get; set; }
        public float? BoxLengthMin { get; set; }
        public float? BoxLengthMax { get; set; }
        public float? BoxWidthMin { get; set; }
        public float? BoxWidthMax { get; set; }
        /// <summary>
        /// String filters are plain strings with no length cap, unlike the same fields on the
        /// update DTO.
        /// </summary>
        public string CartonCode { get; set; }
        public string DeliveryPlanNo { get; set; }
        public DateTime? EndTimeMin { get; set; }
        public DateTime? EndTimeMax { get; set; }
        public Guid? FactotyId { get; set; }
        public string FCode { get; set; }
        /// <summary>
        /// Flags are bool?, so a request can leave a flag unset, which is distinct from sending
        /// false.
        /// </summary>
        public bool? IsAppointmentCompleted { get; set; }
        public bool? IsInBound { get; set; }
        public bool? IsOptimizationPackage { get; set; }
        public bool? IsOutBound { get; set; }
        public bool? IsRecheckCompleted { get; set; }
        public bool? IsScanInBound { get; set; }
        public bool? IsScanOutBound { get; set; }
        public bool? IsSmallHardwarePackage { get; set; }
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
        /// Guid filters are nullable, so an unset ParentId, FactotyId or CatalogProductId is null
        /// rather than Guid.Empty.
        /// </summary>
        public Guid? ParentId { get; set; }
        public string ParentOrderId { get; set; }
        public DateTime? ScanInBoundDateTimeMin { get; set; }
        public DateTime? ScanInBoundDateTimeMax { get; set; }
        public string ScanInBoundHandler { get; set; }
        public DateTime? ScanOutBoundDateTimeMin { get; set; }
        public DateTime? ScanOutBoundDateTimeMax { get; set; }
        public string ScanOutBoundHandler { get; set; }
        public int? SequenceNoMin { get; set; }
        public int? SequenceNoMax { get; set; }
        public int? SetNoMin { get; set; }
        public int? SetNoMax { get; set; }
        public string SolutionConfigCode { get; set; }
        public DateTime? StartTimeMin { get; set; }
        public DateTime? StartTimeMax { get; set; }
        public int? SubSequenceNoMin { get; set; }
        public int? SubSequenceNoMax { get; set; }
        public string TypeName { get; set; }
        public Guid? CatalogProductId { get; set; }
        public string SourcePackageCode { get; set; }
        public string PackageSize { get; set; }
    }
    /// <summary>
    /// This request has no base class and no attributes; BoxLength, BoxWidth and BoxHeight are
    /// plain floats, so an omitted size binds as 0.
    /// </summary>
    public class GetMoveCatalogProductPackagesInput
    {
        /// <summary>
        /// No attribute requires entries, so this list may arrive null or empty as far as this
        /// class is concerned.
        /// </summary>
        public List<string> upiList { get; set; }
        public string PackageCode { get; set; }
        /// <summary>
        /// Both PackageCode and OldPackageCode are unvalidated strings, and nothing here stops them
        /// from being equal or null.
        /// </summary>
        public string OldPackageCode { get; set; }
        public string OrderId { get; set; }
        public float BoxLength { get; set; }
        public float BoxWidth { get; set; }
        public float BoxHeight { get; set; }
    }
}

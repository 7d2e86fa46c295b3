/*
 * Output shape of a package: the inherited Guid Id and audit fields plus the package's codes, box
 * size, fill figures, packing mode, hierarchy, timing and scan data. It also has fields that
 * neither the create nor the update input carries: storage flags and ERP storage status,
 * PackageType, the completion and confirmation flags, the cabinet category and IsModifyBom. It has
 * no PackageTypeName.
 */
using System;
using Volo.Abp.Application.Dtos;
namespace Fentavan.Package.Packages
{
    public class PackageDto : AuditedEntityDto<Guid>
    {
        public string OrderId { get; set; }

        public string PackageCode { get; set; }

        public string PACategory { get; set; }
        public int SequenceNo { get; set; }
        public int PackageStatus { get; set; }
        public float BoxLength { get; set; }
        public float BoxWidth { get; set; }
        public float BoxHeight { get; set; }
        public int SetNo { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public string TypeName { get; set; }
        public int PackageCnt { get; set; }
        public float PackageUtilizationRatio { get; set; }

        public float PackageArea { get; set; }
        public float PackageWeight { get; set; }
        public string SolutionConfigCode { get; set; }
        public PackingMode PackingMode { get; set; }
        public string CartonCode { get; set; }
        public int PackTotalCnt { get; set; }
        public int PackScanCnt { get; set; }
        public int SubSequenceNo { get; set; }
        public string PackageCodePrefix { get; set; }
        public string PackageCodeSuffix { get; set; }

        /// <summary>
        /// Nullable, like IsInStoraging and IsInStorageComplete below, so a reader must handle null
        /// as well as true and false.
        /// </summary>
        public bool? IsAppointmentCompleted { get; set; }
        public bool IsInBound { get; set; }
        public bool IsOutBound { get; set; }
        public bool IsScanInBound { get; set; }
        public bool IsScanOutBound { get; set; }
        /// <summary>
        /// Nullable, so a package can come back with no ParentId.
        /// </summary>
        public Guid? ParentId { get; set; }
        public PackageType LevelType { get; set; }
        public string DeliveryPlanNo { get; set; }
        public string ParentOrderId { get; set; }

        public bool IsRecheckCompleted { get; set; }

        public Guid? FactotyId { get; set; }
        public string FCode { get; set; }
        public bool IsOptimizationPackage { get; set; }
        public bool IsSmallHardwarePackage { get; set; }

        public string ScanInBoundHandler { get; set; }

        public DateTime? ScanInBoundDateTime { get; set; }

        public string ScanOutBoundHandler { get; set; }

        public DateTime? ScanOutBoundDateTime { get; set; }
        public string Handler { get; set; }
        public string SalesOrderId { get; set; }

        public bool? IsInStoraging { get; set; }
        public bool? IsInStorageComplete { get; set; }
        public string ERPStorageStatus { get; set; }

        public string CatalogPackageCode { get; set; }

        public string Subcontractor { get; set; }

        public DateTime? TransferTime { get; set; }
        /// <summary>
        /// Uses the same PackageType enum as LevelType but is a separate property, so the two can
        /// hold different values.
        /// </summary>
        public PackageType PackageType { get; set; }
        public bool IsCompleted { get; set; }
        public bool IsConfirmed { get; set; }
        public string CabinetCategory { get; set; }
        public bool IsModifyBom { get; set; }
    }
}

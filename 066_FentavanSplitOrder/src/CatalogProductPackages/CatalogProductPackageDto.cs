/*
 * Output for a catalog product package. It has the same property names as the create input, plus
 * the Guid Id and the creation and last-modification times and user ids that
 * AuditedEntityDto<Guid> adds. It carries no validation attributes, so lengths and required fields
 * are not rechecked when an instance is built or returned.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductPackages
{
    public class CatalogProductPackageDto : AuditedEntityDto<Guid>
    {
        public float BoxHeight { get; set; }

        public float BoxLength { get; set; }

        public float BoxWidth { get; set; }

        public string CartonCode { get; set; }

        public string DeliveryPlanNo { get; set; }

        public DateTime? EndTime { get; set; }

        public Guid? FactotyId { get; set; }

        public string FCode { get; set; }

        public bool IsAppointmentCompleted { get; set; }

        /// <summary>
        /// IsInBound and IsOutBound are separate from IsScanInBound and IsScanOutBound. Nothing in
        /// this type ties the four flags together, so any combination can be carried.
        /// </summary>
        public bool IsInBound { get; set; }

        public bool IsOptimizationPackage { get; set; }

        public bool IsOutBound { get; set; }

        public bool IsRecheckCompleted { get; set; }

        public bool IsScanInBound { get; set; }

        public bool IsScanOutBound { get; set; }

        public bool IsSmallHardwarePackage { get; set; }

        public int LevelType { get; set; }

        public string OrderId { get; set; }

        public string PACategory { get; set; }

        public float PackageArea { get; set; }

        public int PackageCnt { get; set; }

        public string PackageCode { get; set; }

        public string PackageCodePrefix { get; set; }

        public string PackageCodeSuffix { get; set; }

        public int PackageStatus { get; set; }

        public float PackageUtilizationRatio { get; set; }

        public float PackageWeight { get; set; }

        public int PackingMode { get; set; }

        /// <summary>
        /// PackScanCnt and PackTotalCnt are independent ints, and no rule here keeps the scan count
        /// at or below the total.
        /// </summary>
        public int PackScanCnt { get; set; }

        public int PackTotalCnt { get; set; }

        /// <summary>
        /// ParentId is nullable, so a package can be carried with no parent link.
        /// </summary>
        public Guid? ParentId { get; set; }

        public string ParentOrderId { get; set; }

        public DateTime? ScanInBoundDateTime { get; set; }

        public string ScanInBoundHandler { get; set; }

        public DateTime? ScanOutBoundDateTime { get; set; }

        public string ScanOutBoundHandler { get; set; }

        public int SequenceNo { get; set; }

        public int SetNo { get; set; }

        public string SolutionConfigCode { get; set; }

        public DateTime? StartTime { get; set; }

        public int SubSequenceNo { get; set; }

        public string TypeName { get; set; }

        public Guid? CatalogProductId { get; set; }

        public string PackageSize { get; set; }

        public string SourcePackageCode { get; set; }

    }
}

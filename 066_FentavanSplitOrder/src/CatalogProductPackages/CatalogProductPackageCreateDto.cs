/*
 * Input for creating a catalog product package, covering box dimensions, inbound/outbound and scan
 * flags, sequencing numbers and package code parts. Attributes act only when DataAnnotations
 * validation runs. [Required] on its float, bool and int fields has nothing to reject because
 * those types cannot be null, while [Required] on a string rejects null, empty or whitespace-only
 * text.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductPackages
{
    public class CatalogProductPackageCreateDto
    {
        [Required]
        public float BoxHeight { get; set; }
        [Required]
        public float BoxLength { get; set; }
        [Required]
        public float BoxWidth { get; set; }
        /// <summary>
        /// [StringLength] sets only a maximum, and null passes it, so CartonCode may be omitted.
        /// </summary>
        [StringLength(50)]
        public string CartonCode { get; set; }
        [StringLength(30)]
        public string DeliveryPlanNo { get; set; }

        /// <summary>
        /// EndTime and StartTime are nullable, and nothing in this type checks that one precedes
        /// the other.
        /// </summary>
        public DateTime? EndTime { get; set; }
        public Guid? FactotyId { get; set; }
        [StringLength(20)]
        public string FCode { get; set; }
        [Required]
        public bool IsAppointmentCompleted { get; set; }
        [Required]
        public bool IsInBound { get; set; }
        [Required]
        public bool IsOptimizationPackage { get; set; }
        [Required]
        public bool IsOutBound { get; set; }
        [Required]
        public bool IsRecheckCompleted { get; set; }
        [Required]
        public bool IsScanInBound { get; set; }
        [Required]
        public bool IsScanOutBound { get; set; }
        [Required]
        public bool IsSmallHardwarePackage { get; set; }
        [Required]
        public int LevelType { get; set; }
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        [StringLength(30)]
        public string PACategory { get; set; }
        [Required]
        public float PackageArea { get; set; }
        [Required]
        public int PackageCnt { get; set; }
        /// <summary>
        /// PackageCode must be non-empty, not whitespace-only, and at most 50 characters.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string PackageCode { get; set; }
        /// <summary>
        /// PackageCodePrefix and PackageCodeSuffix allow at most 4 characters each: "ABCD" passes
        /// and "ABCDE" fails.
        /// </summary>
        [StringLength(4)]
        public string PackageCodePrefix { get; set; }
        [StringLength(4)]
        public string PackageCodeSuffix { get; set; }
        [Required]
        public int PackageStatus { get; set; }
        [Required]
        public float PackageUtilizationRatio { get; set; }
        [Required]
        public float PackageWeight { get; set; }
        [Required]
        public int PackingMode { get; set; }
        [Required]
        public int PackScanCnt { get; set; }
        [Required]
        public int PackTotalCnt { get; set; }
        public Guid? ParentId { get; set; }
        [StringLength(30)]
        public string ParentOrderId { get; set; }

        /// <summary>
        /// The scan timestamps are nullable, and each handler name is capped at 256 characters.
        /// </summary>
        public DateTime? ScanInBoundDateTime { get; set; }
        [StringLength(256)]
        public string ScanInBoundHandler { get; set; }

        public DateTime? ScanOutBoundDateTime { get; set; }
        [StringLength(256)]
        public string ScanOutBoundHandler { get; set; }
        [Required]
        public int SequenceNo { get; set; }
        [Required]
        public int SetNo { get; set; }
        [Required]
        [StringLength(100)]
        public string SolutionConfigCode { get; set; }

        public DateTime? StartTime { get; set; }
        [Required]
        public int SubSequenceNo { get; set; }
        [StringLength(30)]
        public string TypeName { get; set; }
        public Guid? CatalogProductId { get; set; }
        [StringLength(50)]
        public string SourcePackageCode { get; set; }
        /// <summary>
        /// PackageSize has no length attribute, so validation puts no limit on it.
        /// </summary>
        public string PackageSize { get; set; }
    }
}

/*
 * Input for updating a package, validated by DataAnnotations. OrderId, PackageCode and
 * SolutionConfigCode are required, and each StringLength attribute caps its string. It mirrors the
 * create input except that it takes PACategory, capped at 30 characters, in place of
 * PackageTypeName, and adds the two scan flags and a delivery plan number.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace Fentavan.Package.Packages
{
    public class PackageUpdateDto
    {
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }

        [Required]
        [StringLength(50)]
        public string PackageCode { get; set; }

        /// <summary>
        /// Capped at 30 characters here, while the create input puts no cap on PACategory, so a
        /// 40-character category passes creation but fails update validation.
        /// </summary>
        [StringLength(30)]
        public string PACategory { get; set; }
        /// <summary>
        /// As on create, Required on these value-typed members cannot reject input: an omitted int,
        /// float or enum binds as 0 and passes.
        /// </summary>
        [Required]
        public int SequenceNo { get; set; }
        [Required]
        public int PackageStatus { get; set; }
        [Required]
        public float BoxLength { get; set; }
        [Required]
        public float BoxWidth { get; set; }
        [Required]
        public float BoxHeight { get; set; }
        [Required]
        public int SetNo { get; set; }

        [StringLength(30)]
        public string TypeName { get; set; }
        [Required]
        public int PackageCnt { get; set; }
        [Required]
        public float PackageUtilizationRatio { get; set; }

        [Required]
        public float PackageArea { get; set; }
        [Required]
        public float PackageWeight { get; set; }
        [Required]
        [StringLength(100)]
        public string SolutionConfigCode { get; set; }
        [Required]
        public PackingMode PackingMode { get; set; }
        [StringLength(50)]
        public string CartonCode { get; set; }
        [Required]
        public int PackTotalCnt { get; set; }
        [Required]
        public int PackScanCnt { get; set; }
        [Required]
        public int SubSequenceNo { get; set; }
        /// <summary>
        /// Four characters at most, so "A1B2" passes and "A1B2C" fails.
        /// </summary>
        [StringLength(4)]
        public string PackageCodePrefix { get; set; }
        [StringLength(4)]
        public string PackageCodeSuffix { get; set; }

        public bool? IsAppointmentCompleted { get; set; }
        public bool IsInBound { get; set; }
        public bool IsOutBound { get; set; }
        /// <summary>
        /// Plain bools, so an update that omits them holds false for both.
        /// </summary>
        public bool IsScanInBound { get; set; }
        public bool IsScanOutBound { get; set; }
        public Guid? ParentId { get; set; }
        public PackageType LevelType { get; set; }

        /// <summary>
        /// No length cap on the delivery plan number, unlike most strings here.
        /// </summary>
        public string DeliveryPlanNo { get; set; }

        public DateTime? StartTime { get; set; }

        public DateTime? EndTime { get; set; }

        public string ParentOrderId { get; set; }

        public bool IsRecheckCompleted { get; set; }

        public Guid? FactotyId { get; set; }
        [StringLength(20)]
        public string FCode { get; set; }
        public bool IsOptimizationPackage { get; set; }
        public bool IsSmallHardwarePackage { get; set; }

        [StringLength(256)]
        public string ScanInBoundHandler { get; set; }

        public DateTime? ScanInBoundDateTime { get; set; }

        [StringLength(256)]
        public string ScanOutBoundHandler { get; set; }

        public DateTime? ScanOutBoundDateTime { get; set; }
        [StringLength(256)]
        public string Handler { get; set; }
        [StringLength(30)]
        public string SalesOrderId { get; set; }

        [StringLength(50)]
        public string CatalogPackageCode { get; set; }

        [StringLength(256)]
        public string Subcontractor { get; set; }

        public DateTime? TransferTime { get; set; }

    }
}

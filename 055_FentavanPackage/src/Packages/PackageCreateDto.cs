/*
 * Input for creating a package, validated by DataAnnotations. OrderId, PackageCode and
 * SolutionConfigCode are the required strings, and each string with a StringLength attribute is
 * capped; for example, the code prefix and suffix allow four characters each. Besides codes and
 * order ids it covers box dimensions and fill figures, packing mode, hierarchy and timing, inbound
 * and outbound scan data, and factory and subcontractor values.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace Fentavan.Package.Packages
{
    public class PackageCreateDto
    {
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }

        [Required]
        [StringLength(50)]
        public string PackageCode { get; set; }

        [StringLength(30)]
        public string PackageTypeName { get; set; }
        /// <summary>
        /// Required on a non-nullable int, float or enum never fails. A value the client omits
        /// binds as its default of 0 and passes, so only the Required strings reject missing input.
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
        /// Capped at four characters each, so a prefix of "ABCDE" fails validation while "ABCD"
        /// passes.
        /// </summary>
        [StringLength(4)]
        public string PackageCodePrefix { get; set; }
        [StringLength(4)]
        public string PackageCodeSuffix { get; set; }

        /// <summary>
        /// Nullable, so appointment completion can be left unknown; IsInBound and IsOutBound are
        /// plain bools and default to false.
        /// </summary>
        public bool? IsAppointmentCompleted { get; set; }
        public bool IsInBound { get; set; }
        public bool IsOutBound { get; set; }

        public string PACategory { get; set; }
        public Guid? ParentId { get; set; }
        public PackageType LevelType { get; set; }

        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }

        public string ParentOrderId { get; set; }
        public bool IsRecheckCompleted { get; set; }

        /// <summary>
        /// A nullable Guid, so a package can be created without a FactotyId; FCode allows up to 20
        /// characters.
        /// </summary>
        public Guid? FactotyId { get; set; }
        [StringLength(20)]
        public string FCode { get; set; }
        public bool IsOptimizationPackage { get; set; }
        public bool IsSmallHardwarePackage { get; set; }

        /// <summary>
        /// The scan handlers allow up to 256 characters each, and their times are nullable so an
        /// unscanned package can leave them out.
        /// </summary>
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

/*
 * Carries the fields a client sends to change a package, checked by data annotations. OrderId,
 * PackageCode and SolutionConfigCode are the only Required strings, so these three must be
 * non-blank. The other strings are optional with a length cap, except PackageSize, which has no
 * attribute. ParentId, FactotyId and CatalogProductId are nullable Guids that can be left unset.
 */
using Volo.Abp.Application.Dtos;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.CatalogProductPackages
{
    public class CatalogProductPackageUpdateDto
    {
        /// <summary>
        /// Box sizes are non-nullable floats, so Required always passes; an omitted size binds as
        /// 0.
        /// </summary>
        [Required]
        public float BoxHeight { get; set; }
        [Required]
        public float BoxLength { get; set; }
        [Required]
        public float BoxWidth { get; set; }
        [StringLength(50)]
        public string CartonCode { get; set; }
        [StringLength(30)]
        public string DeliveryPlanNo { get; set; }
        public DateTime? EndTime { get; set; }
        public Guid? FactotyId { get; set; }
        [StringLength(20)]
        public string FCode { get; set; }
        /// <summary>
        /// The same applies to each Required bool here: an omitted flag arrives as false.
        /// </summary>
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
        /// <summary>
        /// Non-blank and at most 30 characters; ParentOrderId has the same cap but may be null.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        [StringLength(30)]
        public string PACategory { get; set; }
        [Required]
        public float PackageArea { get; set; }
        [Required]
        public int PackageCnt { get; set; }
        [Required]
        [StringLength(50)]
        public string PackageCode { get; set; }
        /// <summary>
        /// Prefix and suffix are each capped at four characters; e.g. a five-character prefix
        /// fails, while null passes.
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
        /// <summary>
        /// This field allows 100 characters here, while the package detail DTOs cap their field of
        /// the same name at 40.
        /// </summary>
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
        /// With no StringLength, any length is accepted at this layer.
        /// </summary>
        public string PackageSize { get; set; }
    }
}

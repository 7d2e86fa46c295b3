/*
 * Input shape for creating a package record, carrying box dimensions, inbound and outbound flags,
 * code parts, counts and sequence numbers. Required also appears on its value-type members but
 * cannot fail on them, since a bool, int or float is never null, so an omitted value is read as
 * false or 0. Only the Required strings OrderId, PackageCode and SolutionConfigCode can actually
 * be rejected, as null, empty or whitespace.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.ProofingOrderPackages
{
    public class ProofingOrderPackageCreateDto
    {
        
        [Required]
        public float BoxHeight { get; set; }
        
        [Required]
        public float BoxLength { get; set; }
        
        [Required]
        public float BoxWidth { get; set; }
        
        [StringLength(50)]
        public string CartonCode { get; set; }
        
        [Required]
        public bool IsAppointmentCompleted { get; set; }
        
        [Required]
        public bool IsInBound { get; set; }
        
        [Required]
        public bool IsOutBound { get; set; }
        
        [Required]
        public bool IsScanInBound { get; set; }
        
        [Required]
        public bool IsScanOutBound { get; set; }
        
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
        /// PackageCodePrefix and PackageCodeSuffix allow at most 4 characters each. For example, a
        /// 5-character prefix fails StringLength, while null passes.
        /// </summary>
        [StringLength(4)]
        public string PackageCodePrefix { get; set; }
        
        [StringLength(4)]
        public string PackageCodeSuffix { get; set; }
        
        /// <summary>
        /// PackageStatus and PackingMode are plain ints with no range attribute, so any int value
        /// passes validation.
        /// </summary>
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
        
        [Required]
        public int SequenceNo { get; set; }
        
        [Required]
        public int SetNo { get; set; }
        
        [Required]
        [StringLength(100)]
        public string SolutionConfigCode { get; set; }
        
        [Required]
        public int SubSequenceNo { get; set; }
        
        [StringLength(30)]
        public string TypeName { get; set; }
        
        public Guid? StandardOrderPackageId { get; set; }
        
        [StringLength(50)]
        public string StandardOrderPackageCode { get; set; }
        
        public DateTime? StartTime { get; set; }
        
        public DateTime? EndTime { get; set; }
        
        /// <summary>
        /// FactotyId is a nullable Guid, and FCode is an optional string of up to 20 characters.
        /// </summary>
        public Guid? FactotyId { get; set; }
        
        [StringLength(20)]
        public string FCode { get; set; }

        /// <summary>
        /// The auto-package flags carry no attributes and default to false when omitted.
        /// </summary>
        public bool IsAutoPackage { get; set; }
        public bool IsAutoPackageCompleted { get; set; }
    }
}

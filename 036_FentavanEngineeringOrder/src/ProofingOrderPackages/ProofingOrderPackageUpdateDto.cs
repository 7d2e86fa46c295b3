/*
 * Input shape for updating a package record, with the same members and DataAnnotations limits as
 * the create DTO. StringLength caps length and lets null through. Required on a string rejects
 * null, empty and whitespace-only text, so OrderId, PackageCode and SolutionConfigCode must hold
 * text. Required on the bool, int and float members cannot fail, because those types never hold
 * null, so omitted values are read as false or 0.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.ProofingOrderPackages
{
    public class ProofingOrderPackageUpdateDto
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
        
        /// <summary>
        /// OrderId must be non-blank text of at most 30 characters. For example, "   " fails
        /// Required, and a 31-character id fails StringLength.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }
        
        /// <summary>
        /// PACategory is capped at 30 characters here, while the detail DTOs allow 64.
        /// </summary>
        [StringLength(30)]
        public string PACategory { get; set; }
        
        [Required]
        public float PackageArea { get; set; }
        
        [Required]
        public int PackageCnt { get; set; }
        
        [Required]
        [StringLength(50)]
        public string PackageCode { get; set; }
        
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
        
        [Required]
        public int SequenceNo { get; set; }
        
        [Required]
        public int SetNo { get; set; }
        
        /// <summary>
        /// SolutionConfigCode allows 100 characters here, more than the 40 allowed on detail
        /// records.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string SolutionConfigCode { get; set; }
        
        [Required]
        public int SubSequenceNo { get; set; }
        
        [StringLength(30)]
        public string TypeName { get; set; }
        
        /// <summary>
        /// StandardOrderPackageId and StandardOrderPackageCode are both optional. The code is
        /// capped at 50 characters, the same as PackageCode.
        /// </summary>
        public Guid? StandardOrderPackageId { get; set; }
        
        [StringLength(50)]
        public string StandardOrderPackageCode { get; set; }
        
        public DateTime? StartTime { get; set; }
        
        public DateTime? EndTime { get; set; }
        
        public Guid? FactotyId { get; set; }
        
        [StringLength(20)]
        public string FCode { get; set; }

        public bool IsAutoPackage { get; set; }
        public bool IsAutoPackageCompleted { get; set; }
    }
}

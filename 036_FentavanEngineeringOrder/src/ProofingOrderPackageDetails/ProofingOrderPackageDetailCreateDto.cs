/*
 * Input shape for creating a package detail record, with limits expressed as
 * System.ComponentModel.DataAnnotations attributes. StringLength caps a string at the given
 * maximum and lets null through, so a string that has only that attribute is optional. Required on
 * a string rejects null, empty and whitespace-only values. Required on a non-nullable bool, int or
 * float can never fail, because such a value is never null, so an omitted one arrives as false or
 * 0.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.ProofingOrderPackageDetails
{
    public class ProofingOrderPackageDetailCreateDto
    {
        [StringLength(50)]
        public string AssembleCode { get; set; }
        
        [StringLength(50)]
        public string CncBarcode1 { get; set; }
        
        [StringLength(50)]
        public string CncBarcode2 { get; set; }
        
        /// <summary>
        /// Cpid, DetailName, Discriminator and Upi are the only strings here that must hold text.
        /// For example, a DetailName of "   " fails Required, and one of 256 characters fails
        /// StringLength(255).
        /// </summary>
        [Required]
        [StringLength(100)]
        public string Cpid { get; set; }
        
        [Required]
        [StringLength(255)]
        public string DetailName { get; set; }
        
        [Required]
        [StringLength(128)]
        public string Discriminator { get; set; }
        
        [Required]
        public bool IsAssemble { get; set; }
        
        [Required]
        public bool IsScanComplete { get; set; }
        
        [Required]
        public float Length { get; set; }
        
        /// <summary>
        /// The machine coordinates are float?, so unlike Length they can be left unset as null
        /// rather than 0.
        /// </summary>
        public float? MachineXCenter { get; set; }
        
        public float? MachineYCenter { get; set; }
        
        public float? MachineZCenter { get; set; }
        
        [StringLength(100)]
        public string Matname { get; set; }
        
        [StringLength(30)]
        public string OrderId { get; set; }
        
        [StringLength(50)]
        public string OrderItemId { get; set; }
        
        [StringLength(64)]
        public string PACategory { get; set; }
        
        public Guid? PackageId { get; set; }

        public Guid? MachineId { get; set; }
        
        /// <summary>
        /// ScanType is nullable, so it may be omitted. PackagePicture has neither a length limit
        /// nor Required.
        /// </summary>
        public ScanType? ScanType { get; set; }

        public string PackagePicture { get; set; }
        
        /// <summary>
        /// ScanCnt is a plain int with no attributes, so an omitted value becomes 0. The update DTO
        /// declares it as int? instead.
        /// </summary>
        public int ScanCnt { get; set; }
        
        [Required]
        public float PackageQty { get; set; }
        
        [StringLength(30)]
        public string Posstr { get; set; }
        
        [StringLength(100)]
        public string ProductName { get; set; }
        
        [Required]
        public float Rotation { get; set; }
        
        [StringLength(500)]
        public string Routing { get; set; }
        
        [StringLength(50)]
        public string RowId { get; set; }
        
        public DateTime? ScanDate { get; set; }
        
        [StringLength(50)]
        public string ScanName { get; set; }
        
        [Required]
        public int ScanPackageQty { get; set; }
        
        [Required]
        public int Sequence { get; set; }
        
        [Required]
        public int Shelf { get; set; }
        
        [Required]
        public int ShelfSequence { get; set; }
        
        [StringLength(40)]
        public string SolutionConfigCode { get; set; }
        
        [StringLength(50)]
        public string SolutionConfigName { get; set; }
        
        [Required]
        public float Thk { get; set; }
        
        [StringLength(255)]
        public string Unit { get; set; }
        
        /// <summary>
        /// Upi allows at most 32 characters, the same cap as StandardBarcode below, so a
        /// 33-character value fails validation.
        /// </summary>
        [Required]
        [StringLength(32)]
        public string Upi { get; set; }
        
        [Required]
        public float Weight { get; set; }
        
        [Required]
        public float Width { get; set; }
        
        public float? XCenter { get; set; }
        
        public float? XDeviation { get; set; }
        
        public float? YCenter { get; set; }
        
        public float? YDeviation { get; set; }
        
        public float? ZCenter { get; set; }
        
        public Guid? ProofingOrderPackageId { get; set; }

        [StringLength(32)]
        public string StandardBarcode { get; set; }

        [StringLength(30)]
        public string StandardOrderId { get; set; }
    }
}

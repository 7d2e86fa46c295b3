/*
 * Input shape for updating a package detail record. Its members and DataAnnotations limits repeat
 * the create DTO, except that ScanCnt is int?. StringLength caps a string's length and lets null
 * pass, so strings carrying only that attribute may be omitted. Required on a string rejects null,
 * empty and whitespace-only text. Required on the bool, int and float members cannot fail because
 * those types are never null, so an omitted value is read as false or 0.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.EngineeringOrder.ProofingOrderPackageDetails
{
    public class ProofingOrderPackageDetailUpdateDto
    {
        [StringLength(50)]
        public string AssembleCode { get; set; }
        
        [StringLength(50)]
        public string CncBarcode1 { get; set; }
        
        [StringLength(50)]
        public string CncBarcode2 { get; set; }
        
        /// <summary>
        /// Cpid, DetailName, Discriminator and Upi are the only Required strings in this class. For
        /// example, Cpid = "" fails, while a 100-character Cpid passes.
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
        
        /// <summary>
        /// Length, Width, Thk, Weight and Rotation are plain floats, so each always holds a number,
        /// and an omitted one becomes 0.
        /// </summary>
        [Required]
        public float Length { get; set; }
        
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

        public ScanType? ScanType { get; set; }

        public string PackagePicture { get; set; }
        
        /// <summary>
        /// ScanCnt is int? here, so null can be sent, which the create DTO's plain int cannot
        /// express.
        /// </summary>
        public int? ScanCnt { get; set; }
        
        [Required]
        public float PackageQty { get; set; }
        
        [StringLength(30)]
        public string Posstr { get; set; }
        
        [StringLength(100)]
        public string ProductName { get; set; }
        
        [Required]
        public float Rotation { get; set; }
        
        /// <summary>
        /// Routing allows up to 500 characters, the longest limit in this class.
        /// </summary>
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

        /// <summary>
        /// StandardBarcode and StandardOrderId are optional, and their caps of 32 and 30 match
        /// those of Upi and OrderId.
        /// </summary>
        [StringLength(32)]
        public string StandardBarcode { get; set; }

        [StringLength(30)]
        public string StandardOrderId { get; set; }
    }
}

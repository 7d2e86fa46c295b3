/*
 * Input for creating one optimization package detail row. It describes a part's identity (Upi,
 * Cpid, DetailName), its dimensions and positions, its shelf placement and scan progress, and its
 * links to an order and packages. Data annotations mark the required fields and set a maximum
 * length for each string. The update input repeats the same rules field for field.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Package.OptimizationPackageDetails
{
    public class OptimizationPackageDetailCreateDto
    {
        [StringLength(50)]
        public string AssembleCode { get; set; }
        [StringLength(50)]
        public string CabinetAssembly { get; set; }
        [StringLength(50)]
        public string CncBarcode1 { get; set; }
        [StringLength(50)]
        public string CncBarcode2 { get; set; }
        [StringLength(50)]
        public string ComponentAssembly { get; set; }
        /// <summary>
        /// Cpid, DetailName and Discriminator are the only strings besides Upi that must be
        /// present.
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
        /// <summary>
        /// Required on bool, float and int value types never sees a missing value, because an
        /// omitted field binds as false or 0.
        /// </summary>
        [Required]
        public bool IsAssemble { get; set; }
        [Required]
        public bool IsScanComplete { get; set; }
        [Required]
        public float Length { get; set; }
        /// <summary>
        /// Machine centers are optional, unlike the required Length, Width, Thk, Weight and
        /// Rotation.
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
        /// <summary>
        /// Optional Guid links, so a detail can exist before it is assigned to a package.
        /// </summary>
        public Guid? PackageChildId { get; set; }
        public Guid? PackageId { get; set; }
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
        /// <summary>
        /// ScanPackageQty, Sequence, Shelf and ShelfSequence are required integers, and each
        /// becomes 0 when omitted.
        /// </summary>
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
        /// Upi is capped at 32 characters, the same limit as on the detail log inputs.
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
        /// <summary>
        /// Optional reference that links the detail to its optimization package and to an order
        /// item detail.
        /// </summary>
        public Guid? OptimizationPackageId { get; set; }
        public Guid? OrderItemDetailId { get; set; }
        [StringLength(50)]
        public string GroupKey { get; set; }
        /// <summary>
        /// Carries no validation attribute, so any int is accepted, and an omitted value becomes 0.
        /// </summary>
        public int PARTCATEGO { get; set; }
        [StringLength(50)]
        public string PackageNo { get; set; }
        [StringLength(256)]
        public string Subcontractor { get; set; }
        /// <summary>
        /// Optional timestamp, with no range check applied.
        /// </summary>
        public DateTime? TransferTime { get; set; }
    }
}

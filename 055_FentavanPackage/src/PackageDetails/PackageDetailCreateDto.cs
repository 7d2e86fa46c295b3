/*
 * Holds the fields for creating one package detail. DataAnnotations attributes limit its strings
 * and mark some members as required. StringLength rejects a value longer than its limit but lets
 * null through. Required rejects a null, empty or whitespace-only string. On a non-nullable value
 * type, Required never fails, because an omitted value arrives as its default: 0 for numbers,
 * false for bools. Nullable members without attributes may be left unset.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Package.PackageDetails
{
    public class PackageDetailCreateDto
    {
        /// <summary>
        /// Optional, but it may hold at most 30 characters when given.
        /// </summary>
        [StringLength(30)]
        public string OrderId { get; set; }
        /// <summary>
        /// Required has no effect on a bool here. A missing value arrives as false and still
        /// passes.
        /// </summary>
        [Required]
        public bool IsScanComplete { get; set; }
        /// <summary>
        /// Carries no attributes, so an omitted quantity arrives as 0.
        /// </summary>
        public float PackageQty { get; set; }
        public string Cpid { get; set; }
        /// <summary>
        /// Nullable, so a detail can be created before it has any scan time.
        /// </summary>
        public DateTime? ScanDate { get; set; }
        [StringLength(50)]
        public string ScanName { get; set; }
        /// <summary>
        /// The centre, machine-centre and deviation coordinates are all nullable floats, so each
        /// one can be left unset on its own.
        /// </summary>
        public float? XCenter { get; set; }
        public float? YCenter { get; set; }
        public float? ZCenter { get; set; }
        public float? MachineXCenter { get; set; }
        public float? MachineYCenter { get; set; }
        public float? MachineZCenter { get; set; }
        public float? XDeviation { get; set; }
        public float? YDeviation { get; set; }
        /// <summary>
        /// These ints are marked Required, but an omitted value arrives as 0 and still passes
        /// validation.
        /// </summary>
        [Required]
        public int Sequence { get; set; }
        [Required]
        public int Shelf { get; set; }
        [Required]
        public float Rotation { get; set; }

        [Required]
        public int ShelfSequence { get; set; }
        [Required]
        public int ScanPackageQty { get; set; }
        /// <summary>
        /// Must be non-blank and at most 32 characters. A 33-character value fails, while a
        /// 32-character value passes.
        /// </summary>
        [Required]
        [StringLength(32)]
        public string Upi { get; set; }
        /// <summary>
        /// Must be non-blank and at most 128 characters.
        /// </summary>
        [Required]
        [StringLength(128)]
        public string Discriminator { get; set; }
        /// <summary>
        /// Must be non-blank and at most 255 characters.
        /// </summary>
        [Required]
        [StringLength(255)]
        public string DetailName { get; set; }
        /// <summary>
        /// Length, Width and Thk are Required floats. An omitted dimension arrives as 0 and is not
        /// rejected.
        /// </summary>
        [Required]
        public float Length { get; set; }
        [Required]
        public float Width { get; set; }
        [Required]
        public float Thk { get; set; }
        [StringLength(100)]
        public string Matname { get; set; }
        [StringLength(255)]
        public string Unit { get; set; }
        [StringLength(100)]
        public string ProductName { get; set; }
        [StringLength(50)]
        public string SolutionConfigName { get; set; }
        [StringLength(40)]
        public string SolutionConfigCode { get; set; }
        /// <summary>
        /// Nullable, so a detail can be created without a link to a package.
        /// </summary>
        public Guid? PackageId { get; set; }
        [StringLength(64)]
        public string PACategory { get; set; }
        [StringLength(500)]
        public string Routing { get; set; }
        /// <summary>
        /// Has no attributes, so an omitted weight arrives as 0.
        /// </summary>
        public float Weight { get; set; }
        public bool IsAssemble { get; set; }
        [StringLength(50)]
        public string AssembleCode { get; set; }
        [StringLength(50)]
        public string OrderItemId { get; set; }
        [StringLength(30)]
        public string Posstr { get; set; }
        [StringLength(50)]
        public string RowId { get; set; }
        [StringLength(50)]
        public string CncBarcode1 { get; set; }
        [StringLength(50)]
        public string CncBarcode2 { get; set; }
        /// <summary>
        /// Nullable, separate from PackageId above. Both may be left unset.
        /// </summary>
        public Guid? PackageParentId { get; set; }
        [StringLength(50)]
        public string ComponentAssembly { get; set; }
        [StringLength(50)]
        public string CabinetAssembly { get; set; }
        [StringLength(50)]
        public string CabinetAssembleCode { get; set; }
        /// <summary>
        /// A nullable enum, so leaving it out gives null rather than the enum's zero value.
        /// </summary>
        public ScanType? ScanType { get; set; }
        [StringLength(32)]
        public string SalesOrderUpi { get; set; }
        [StringLength(255)]
        public string ArticleID { get; set; }
        [StringLength(255)]
        public string TextLong { get; set; }
        public Guid? OrderItemDetailId { get; set; }
        /// <summary>
        /// Nullable, so unset, true and false stay three distinct states.
        /// </summary>
        public bool? IsMissingPartsSubmitted { get; set; }
        [StringLength(50)]
        public string Matgrid { get; set; }
        [StringLength(100)]
        public string SpecialProcess { get; set; }
        [StringLength(80)]
        public string Customer { get; set; }
        [StringLength(30)]
        public string SalesOrderNo { get; set; }
        [StringLength(200)]
        public string CabinetName { get; set; }
        [StringLength(50)]
        public string GroupKey { get; set; }
        /// <summary>
        /// A plain int with no length or required rule, so an omitted value arrives as 0.
        /// </summary>
        public int PARTCATEGO { get; set; }
        [StringLength(255)]
        public string GroupName { get; set; }
        /// <summary>
        /// Defaults to false, and AssembleScanDate stays null until it is set.
        /// </summary>
        public bool IsAssembleScanComplete { get; set; }
        public DateTime? AssembleScanDate { get; set; }
        [StringLength(50)]
        public string AssembleScanUserName { get; set; }
        //订单拓展字段1
        [StringLength(200)]
        public string OrderExtendInfo1 { get; set; }
        //订单拓展字段2
        [StringLength(200)]
        public string OrderExtendInfo2 { get; set; }
        //订单拓展字段3
        [StringLength(200)]
        public string OrderExtendInfo3 { get; set; }
        //订单拓展字段4
        [StringLength(200)]
        public string OrderExtendInfo4 { get; set; }
        //订单拓展字段5
        [StringLength(200)]
        public string OrderExtendInfo5 { get; set; }
        /// <summary>
        /// At most 50 characters, and not required.
        /// </summary>
        [StringLength(50)]
        public string PackageNo { get; set; }
        public DateTime? CabinetAssembleScanDate { get; set; }
        [StringLength(50)]
        public string CabinetAssembleScanUserName { get; set; }
        /// <summary>
        /// The tightest string limit in this DTO, at most 10 characters.
        /// </summary>
        [StringLength(10)]
        public string ContainerNumber { get; set; }
        [StringLength(256)]
        public string Subcontractor { get; set; }
        /// <summary>
        /// A nullable timestamp with no other rule.
        /// </summary>
        public DateTime? TransferTime { get; set; }
    }
}

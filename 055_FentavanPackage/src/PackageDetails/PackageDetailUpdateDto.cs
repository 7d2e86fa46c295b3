/*
 * Carries the fields for updating one package detail, with DataAnnotations marking required
 * members and character limits. The [ValidateNever] on the class makes ASP.NET Core model
 * validation skip this type. So during request binding MVC does not check the [Required] and
 * [StringLength] attributes below.
 */
using System;
using Volo.Abp.Application.Dtos;
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Mvc.ModelBinding.Validation;


namespace Fentavan.Package.PackageDetails
{
    /// <summary>
    /// Taking this attribute off would make MVC enforce the annotations below. For example, a null
    /// Upi or a 33-character Upi would then fail binding validation.
    /// </summary>
    [ValidateNever]
    public class PackageDetailUpdateDto
    {
        /// <summary>
        /// Id is nullable, so a payload may omit it; null and Guid.Empty remain distinct values.
        /// </summary>
        public Guid? Id { get; set; }

		[StringLength(30)]
		public string OrderId { get; set; }
        /// <summary>
        /// As a non-nullable bool, IsScanComplete is never null, so [Required] cannot fail for it;
        /// an omitted value is false. The same holds for the required int and float members below.
        /// </summary>
        [Required]
        public bool IsScanComplete { get; set; }
        /// <summary>
        /// PackageQty is a float while ScanPackageQty further down is an int.
        /// </summary>
        public float PackageQty { get; set; }
        public DateTime? ScanDate { get; set; }
        /// <summary>
        /// Cpid has no length limit, unlike most strings here.
        /// </summary>
        public string Cpid { get; set; }

        [StringLength(50)]
        public string ScanName { get; set; }
        /// <summary>
        /// The center and deviation values are nullable, so an unset value stays distinct from 0.
        /// </summary>
        public float? XCenter { get; set; }
        public float? YCenter { get; set; }
        public float? ZCenter { get; set; }
        public float? MachineXCenter { get; set; }
        public float? MachineYCenter { get; set; }
        public float? MachineZCenter { get; set; }
        public float? XDeviation { get; set; }
        public float? YDeviation { get; set; }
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
        [Required]
        [StringLength(32)]
        public string Upi { get; set; }

        /// <summary>
        /// Discriminator is required with a 128-character limit, but given [ValidateNever] MVC does
        /// not enforce either.
        /// </summary>
        [Required]
        [StringLength(128)]
        public string Discriminator { get; set; }
        [Required]
        [StringLength(255)]
        public string DetailName { get; set; }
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
        [StringLength(64)]
        public string PACategory { get; set; }
        [StringLength(500)]
        public string Routing { get; set; }
        public float Weight { get; set; }
        /// <summary>
        /// PackageId and PackageParentId are nullable Guids with no attribute, so either may be
        /// null.
        /// </summary>
        public Guid? PackageId { get; set; }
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
        public Guid? PackageParentId { get; set; }
        [StringLength(50)]
        public string ComponentAssembly { get; set; }
        [StringLength(50)]
        public string CabinetAssembly { get; set; }
        [StringLength(50)]
        public string CabinetAssembleCode { get; set; }
        /// <summary>
        /// Nullable, so ScanType can be sent as null.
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
        /// IsMissingPartsSubmitted is the only nullable bool here, so it has an unset state besides
        /// true and false.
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
        /// PARTCATEGO is a plain int with no attribute and defaults to 0.
        /// </summary>
        public int PARTCATEGO { get; set; }
        [StringLength(255)]
        public string GroupName { get; set; }
        public bool IsAssembleScanComplete { get; set; }
        public DateTime? AssembleScanDate { get; set; }
        [StringLength(50)]
        public string AssembleScanUserName { get; set; }
        /// <summary>
        /// OrderExtendInfo1 to OrderExtendInfo5 each allow 200 characters, four times the 50
        /// allowed for Info1 to Info5 on optimization packages.
        /// </summary>
        [StringLength(200)]
        public string OrderExtendInfo1 { set; get; }
        [StringLength(200)]
        public string OrderExtendInfo2 { set; get; }
        [StringLength(200)]
        public string OrderExtendInfo3 { set; get; }
        [StringLength(200)]
        public string OrderExtendInfo4 { set; get; }
        [StringLength(200)]
        public string OrderExtendInfo5 { set; get; }
        [StringLength(50)]
        public string PackageNo { set; get; }
        public DateTime? CabinetAssembleScanDate { get; set; }
        [StringLength(50)]
        public string CabinetAssembleScanUserName { get; set; }
        /// <summary>
        /// ContainerNumber has the tightest text limit in this DTO: 10 characters.
        /// </summary>
        [StringLength(10)]
        public string ContainerNumber { get; set; }
        /// <summary>
        /// Subcontractor and TransferTime share names with members of the optimization package
        /// DTOs, and Subcontractor keeps the same 256-character limit.
        /// </summary>
        [StringLength(256)]
        public string Subcontractor { get; set; }
        public DateTime? TransferTime { get; set; }
    }
}

/*
 * Carries the fields a client sends to create one package detail row, with data-annotation limits
 * that a validator checks before the values are used. Most strings carry only a StringLength cap,
 * so a null or omitted value passes. Cpid, DetailName, Discriminator and Upi also carry Required,
 * which rejects null, empty and whitespace-only text. Links such as PackageId, PackageParentId,
 * OrderItemDetailId, CatalogProductPackageId and TrayId are nullable Guids, so a detail can be
 * created with any of them left unset. The property set is the same as the update DTO's.
 */
using Volo.Abp.Application.Dtos;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.CatalogProductPackageDetails
{
    public class CatalogProductPackageDetailCreateDto
    {
        /// <summary>
        /// StringLength sets only a maximum length, and a null string passes it, so this field and
        /// each other string that has only this attribute is optional.
        /// </summary>
        [StringLength(255)]
        public string ArticleID { get; set; }
        [StringLength(50)]
        public string AssembleCode { get; set; }
        [StringLength(50)]
        public string CabinetAssembleCode { get; set; }
        [StringLength(50)]
        public string CabinetAssembly { get; set; }
        [StringLength(200)]
        public string CabinetName { get; set; }
        [StringLength(50)]
        public string CncBarcode1 { get; set; }
        [StringLength(50)]
        public string CncBarcode2 { get; set; }
        [StringLength(50)]
        public string ComponentAssembly { get; set; }
        /// <summary>
        /// Required together with StringLength means the value must be non-blank text of at most
        /// 100 characters; a 101-character value or a value of only spaces fails.
        /// </summary>
        [Required]
        [StringLength(100)]
        public string Cpid { get; set; }
        [StringLength(80)]
        public string Customer { get; set; }
        [Required]
        [StringLength(255)]
        public string DetailName { get; set; }
        [Required]
        [StringLength(128)]
        public string Discriminator { get; set; }
        [StringLength(50)]
        public string GroupKey { get; set; }
        [StringLength(255)]
        public string GroupName { get; set; }
        /// <summary>
        /// A non-nullable bool can never be null, so Required can't fail here; an omitted value
        /// binds as false. The same holds for every Required float and int below.
        /// </summary>
        [Required]
        public bool IsAssemble { get; set; }
        /// <summary>
        /// Nullable, unlike IsScanComplete, so a client can leave this unset instead of sending
        /// false.
        /// </summary>
        public bool? IsMissingPartsSubmitted { get; set; }
        [Required]
        public bool IsScanComplete { get; set; }
        [Required]
        public float Length { get; set; }
        public float? MachineXCenter { get; set; }
        public float? MachineYCenter { get; set; }
        public float? MachineZCenter { get; set; }
        [StringLength(50)]
        public string Matgrid { get; set; }
        [StringLength(100)]
        public string Matname { get; set; }
        [StringLength(30)]
        public string OrderId { get; set; }
        /// <summary>
        /// Nullable link; a null value creates the detail with no order item detail attached.
        /// </summary>
        public Guid? OrderItemDetailId { get; set; }
        [StringLength(50)]
        public string OrderItemId { get; set; }
        [StringLength(64)]
        public string PACategory { get; set; }
        public Guid? PackageId { get; set; }
        public Guid? PackageParentId { get; set; }
        [Required]
        public float PackageQty { get; set; }
        [Required]
        public int PARTCATEGO { get; set; }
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
        [StringLength(32)]
        public string SalesOrderUpi { get; set; }
        public DateTime? ScanDate { get; set; }
        [StringLength(50)]
        public string ScanName { get; set; }
        [Required]
        public int ScanPackageQty { get; set; }
        public int? ScanType { get; set; }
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
        [StringLength(100)]
        public string SpecialProcess { get; set; }
        /// <summary>
        /// Nullable, so a create request may omit the tenant.
        /// </summary>
        public Guid? TenantId { get; set; }
        [StringLength(255)]
        public string TextLong { get; set; }
        [Required]
        public float Thk { get; set; }
        [StringLength(255)]
        public string Unit { get; set; }
        /// <summary>
        /// Required with a 32-character cap; SalesOrderUpi shares the cap but has no Required, so
        /// it may be null.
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
        public Guid? CatalogProductPackageId { get; set; }
        /// <summary>
        /// These trailing members carry no attributes, so any value is accepted without validation,
        /// including the default false, 0 or null when they are omitted.
        /// </summary>
        public bool IsManualAdd { get; set; }
        public Guid? TrayId { get; set; }
        public int TrayCnt { get; set; }
        public int StackCnt { get; set; }
        public int LayersCnt { get; set; }
    }
}

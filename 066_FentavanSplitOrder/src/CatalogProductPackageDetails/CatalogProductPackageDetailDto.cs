/*
 * Returns one package detail to callers. It holds the same fields as the create and update DTOs
 * but has no validation attributes. It derives from ABP's AuditedEntityDto<Guid>, which adds the
 * Id plus creation and last-modification time and user fields. A returned row can therefore be
 * identified by its Id when it is sent back for an update.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductPackageDetails
{
    /// <summary>
    /// The Guid type argument fixes the type of the inherited Id. The audit fields come from the
    /// base class and are not declared in this class.
    /// </summary>
    public class CatalogProductPackageDetailDto : AuditedEntityDto<Guid>
    {
        public string ArticleID { get; set; }
        public string AssembleCode { get; set; }
        public string CabinetAssembleCode { get; set; }
        public string CabinetAssembly { get; set; }
        public string CabinetName { get; set; }
        public string CncBarcode1 { get; set; }
        public string CncBarcode2 { get; set; }
        public string ComponentAssembly { get; set; }
        /// <summary>
        /// Cpid, DetailName, Discriminator and Upi are Required on input, but nothing in this class
        /// enforces that on output.
        /// </summary>
        public string Cpid { get; set; }
        public string Customer { get; set; }
        public string DetailName { get; set; }
        public string Discriminator { get; set; }
        public string GroupKey { get; set; }
        public string GroupName { get; set; }
        public bool IsAssemble { get; set; }
        /// <summary>
        /// Kept nullable, so a reader can tell an unset value apart from an explicit false.
        /// </summary>
        public bool? IsMissingPartsSubmitted { get; set; }
        public bool IsScanComplete { get; set; }
        public float Length { get; set; }
        public float? MachineXCenter { get; set; }
        public float? MachineYCenter { get; set; }
        public float? MachineZCenter { get; set; }
        public string Matgrid { get; set; }
        public string Matname { get; set; }
        public string OrderId { get; set; }
        public Guid? OrderItemDetailId { get; set; }
        public string OrderItemId { get; set; }
        public string PACategory { get; set; }
        /// <summary>
        /// PackageId, PackageParentId and CatalogProductPackageId are separate nullable Guids, and
        /// any of them may be null on a returned row.
        /// </summary>
        public Guid? PackageId { get; set; }
        public Guid? PackageParentId { get; set; }
        public float PackageQty { get; set; }
        public int PARTCATEGO { get; set; }
        public string Posstr { get; set; }
        public string ProductName { get; set; }
        public float Rotation { get; set; }
        public string Routing { get; set; }
        public string RowId { get; set; }
        public string SalesOrderUpi { get; set; }
        /// <summary>
        /// Null when no scan time is set. ScanName and ScanType can likewise be null.
        /// </summary>
        public DateTime? ScanDate { get; set; }
        public string ScanName { get; set; }
        public int ScanPackageQty { get; set; }
        public int? ScanType { get; set; }
        public int Sequence { get; set; }
        public int Shelf { get; set; }
        public int ShelfSequence { get; set; }
        public string SolutionConfigCode { get; set; }
        public string SolutionConfigName { get; set; }
        public string SpecialProcess { get; set; }
        public Guid? TenantId { get; set; }
        public string TextLong { get; set; }
        public float Thk { get; set; }
        public string Unit { get; set; }
        public string Upi { get; set; }
        public float Weight { get; set; }
        public float Width { get; set; }
        public float? XCenter { get; set; }
        public float? XDeviation { get; set; }
        public float? YCenter { get; set; }
        public float? YDeviation { get; set; }
        public float? ZCenter { get; set; }
        public Guid? CatalogProductPackageId { get; set; }
        /// <summary>
        /// The trailing IsManualAdd, TrayId and count fields follow the same types as on the create
        /// DTO; TrayId alone can be null.
        /// </summary>
        public bool IsManualAdd { get; set; }
        public Guid? TrayId { get; set; }
        public int TrayCnt { get; set; }
        public int StackCnt { get; set; }
        public int LayersCnt { get; set; }
    }
}

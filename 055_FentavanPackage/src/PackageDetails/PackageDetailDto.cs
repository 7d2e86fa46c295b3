/*
 * Carries package-detail data out to callers. It has no validation attributes, unlike the create
 * DTO. It holds the same business fields, plus a group of code, barcode and nominal-size fields
 * near its end that the create DTO does not have. The ABP base class adds the Guid Id and the
 * audit fields. AssemblyScanPackageDetailsInput carries a list of these as its package details.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Package.PackageDetails
{
    /// <summary>
    /// AuditedEntityDto&lt;Guid&gt; adds Id, CreationTime, CreatorId, LastModificationTime and
    /// LastModifierId to the fields declared here.
    /// </summary>
    public class PackageDetailDto : AuditedEntityDto<Guid>
    {
        public string OrderId { get; set; }
        /// <summary>
        /// A plain bool, so a missing value always reads as false.
        /// </summary>
        public bool IsScanComplete { get; set; }
        public float PackageQty { get; set; }
        public string Cpid { get; set; }
        /// <summary>
        /// Nullable, so a detail that was never scanned shows null rather than a default date.
        /// </summary>
        public DateTime? ScanDate { get; set; }
        public string ScanName { get; set; }
        public float? XCenter { get; set; }
        public float? YCenter { get; set; }
        public float? ZCenter { get; set; }
        public float? MachineXCenter { get; set; }
        public float? MachineYCenter { get; set; }
        public float? MachineZCenter { get; set; }
        public float? XDeviation { get; set; }
        public float? YDeviation { get; set; }
        /// <summary>
        /// Non-nullable ints such as these read as 0 when they hold no value.
        /// </summary>
        public int Sequence { get; set; }
        public int Shelf { get; set; }
        public float Rotation { get; set; }
        public int ShelfSequence { get; set; }
        public int ScanPackageQty { get; set; }
        public string Upi { get; set; }
        public string Discriminator { get; set; }
        public string DetailName { get; set; }
        public float Length { get; set; }
        public float Width { get; set; }
        public float Thk { get; set; }
        public string Matname { get; set; }
        public string Unit { get; set; }
        public string ProductName { get; set; }
        public string SolutionConfigName { get; set; }
        public string SolutionConfigCode { get; set; }
        public string PACategory { get; set; }
        public string Routing { get; set; }
        public float Weight { get; set; }
        /// <summary>
        /// Nullable link to a package. PackageParentId below is a separate nullable link.
        /// </summary>
        public Guid? PackageId { get; set; }
        public bool IsAssemble { get; set; }
        public string AssembleCode { get; set; }
        public string OrderItemId { get; set; }
        public string Posstr { get; set; }
        public string RowId { get; set; }
        public string CncBarcode1 { get; set; }
        public string CncBarcode2 { get; set; }
        public Guid? PackageParentId { get; set; }
        public string ComponentAssembly { get; set; }
        public string CabinetAssembly { get; set; }
        public string CabinetAssembleCode { get; set; }
        /// <summary>
        /// A nullable enum, so "not set" is shown as null rather than the enum's zero member.
        /// </summary>
        public ScanType? ScanType { get; set; }
        public string SalesOrderUpi { get; set; }
        public string ArticleID { get; set; }
        public string TextLong { get; set; }
        public Guid? OrderItemDetailId { get; set; }
        /// <summary>
        /// Three states: null when not set, otherwise true or false.
        /// </summary>
        public bool? IsMissingPartsSubmitted { get; set; }
        public string Matgrid { get; set; }
        public string SpecialProcess { get; set; }
        public string Customer { get; set; }
        public string SalesOrderNo { get; set; }
        /// <summary>
        /// The only virtual member, so a derived DTO may override how CabinetName is read or set.
        /// </summary>
        public  virtual string CabinetName { get; set; }
        public string GroupKey { get; set; }
        public int PARTCATEGO { get; set; }
        public string GroupName { get; set; }
        /// <summary>
        /// The assembly scan has its own flag, date and user, kept apart from IsScanComplete,
        /// ScanDate and ScanName.
        /// </summary>
        public bool IsAssembleScanComplete { get; set; }
        public DateTime? AssembleScanDate { get; set; }
        public string AssembleScanUserName { get; set; }
        //订单拓展字段1
        public string OrderExtendInfo1 { get; set; }
        //订单拓展字段2
        public string OrderExtendInfo2 { get; set; }
        //订单拓展字段3
        public string OrderExtendInfo3 { get; set; }
        //订单拓展字段4
        public string OrderExtendInfo4 { get; set; }
        //订单拓展字段5
        public string OrderExtendInfo5 { get; set; }
        public string ContainerNumber { get; set; }
        public string PackageNo { get; set; }
        /// <summary>
        /// The cabinet assembly scan also has its own date and user name.
        /// </summary>
        public DateTime? CabinetAssembleScanDate { get; set; }
        public string CabinetAssembleScanUserName { get; set; }
        public string Subcontractor { get; set; }
        public DateTime? TransferTime { get; set; }

        /// <summary>
        /// This field and the fields that follow have no match in PackageDetailCreateDto, so that
        /// DTO cannot set them at creation.
        /// </summary>
        public string UID { get; set; }
        public string UpiCodeDxf { get; set; }
        public string UpiCodeDrill { get; set; }
        public string UpiCodeLaser { get; set; }
        public string Barcode { get; set; }
        public string OrderCode { get; set; }
        public string NominalShape { get; set; }
        /// <summary>
        /// Non-nullable floats, so a missing nominal size reads as 0, not null.
        /// </summary>
        public float NominalLength { get; set; }
        public float NominalWidth { get; set; }
        public string MaterialCode { get; set; }
    }
}

/*
 * Output shape of one optimization package detail. It has the same fields as the create and update
 * inputs, without validation attributes. ABP's AuditedEntityDto<Guid> adds the Guid Id and the
 * creation and last-modification audit fields. Nullable types here mirror the optional inputs, so
 * a null Guid, float or date means the value was never set.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Package.OptimizationPackageDetails
{
    public class OptimizationPackageDetailDto : AuditedEntityDto<Guid>
    {
        public string AssembleCode { get; set; }
        public string CabinetAssembly { get; set; }
        public string CncBarcode1 { get; set; }
        public string CncBarcode2 { get; set; }
        public string ComponentAssembly { get; set; }
        public string Cpid { get; set; }
        public string DetailName { get; set; }
        public string Discriminator { get; set; }
        public bool IsAssemble { get; set; }
        public bool IsScanComplete { get; set; }
        /// <summary>
        /// Length, Width, Thk and Weight are always present as floats, while the center and
        /// deviation coordinates below may be null.
        /// </summary>
        public float Length { get; set; }
        public float? MachineXCenter { get; set; }
        public float? MachineYCenter { get; set; }
        public float? MachineZCenter { get; set; }
        public string Matname { get; set; }
        public string OrderId { get; set; }
        public string OrderItemId { get; set; }
        public string PACategory { get; set; }
        /// <summary>
        /// Null when the detail is not yet linked to a package or a child package.
        /// </summary>
        public Guid? PackageChildId { get; set; }
        public Guid? PackageId { get; set; }
        public float PackageQty { get; set; }
        public string Posstr { get; set; }
        public string ProductName { get; set; }
        public float Rotation { get; set; }
        public string Routing { get; set; }
        public string RowId { get; set; }
        public DateTime? ScanDate { get; set; }
        public string ScanName { get; set; }
        public int ScanPackageQty { get; set; }
        public int Sequence { get; set; }
        public int Shelf { get; set; }
        public int ShelfSequence { get; set; }
        public string SolutionConfigCode { get; set; }
        public string SolutionConfigName { get; set; }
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
        /// <summary>
        /// Joins this detail to its OptimizationPackageDto in the navigation-properties wrapper.
        /// </summary>
        public Guid? OptimizationPackageId { get; set; }
        public Guid? OrderItemDetailId { get; set; }
        public string GroupKey { get; set; }
        /// <summary>
        /// Plain int with no nullability, so 0 cannot be told apart from "not set".
        /// </summary>
        public int PARTCATEGO { get; set; }
        public string PackageNo { get; set; }
        public string Subcontractor { get; set; }
        public DateTime? TransferTime { get; set; }
    }
}

/*
 * Filters for a paged, sorted search of package details. Most numeric and date fields come as
 * Min/Max pairs that bound a range from each side. Text fields match a single value. Every value
 * type is nullable, so a caller can leave any bound or flag unset instead of sending 0 or false.
 * Paging and sort order come from the ABP base class.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Package.PackageDetails
{
    /// <summary>
    /// The ABP base class adds SkipCount, MaxResultCount and Sorting, so the filters below combine
    /// with page size and order in one request.
    /// </summary>
    public class GetPackageDetailsInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// Free-text filter, kept apart from the per-field filters that follow.
        /// </summary>
        public string FilterText { get; set; }

        public string OrderId { get; set; }
        public bool? IsScanComplete { get; set; }
        /// <summary>
        /// Each Min/Max pair bounds one field, and either end may be null. For example,
        /// PackageQtyMin = 2 with PackageQtyMax null gives a bound on the low side only.
        /// </summary>
        public float? PackageQtyMin { get; set; }
        public float? PackageQtyMax { get; set; }
        /// <summary>
        /// These are DateTime values, so a bound carries a time of day as well as a date.
        /// </summary>
        public DateTime? ScanDateMin { get; set; }
        public DateTime? ScanDateMax { get; set; }
        public string ScanName { get; set; }
        public float? XCenterMin { get; set; }
        public float? XCenterMax { get; set; }
        public float? YCenterMin { get; set; }
        public float? YCenterMax { get; set; }
        public float? ZCenterMin { get; set; }
        public float? ZCenterMax { get; set; }
        public float? MachineXCenterMin { get; set; }
        public float? MachineXCenterMax { get; set; }
        public float? MachineYCenterMin { get; set; }
        public float? MachineYCenterMax { get; set; }
        public float? MachineZCenterMin { get; set; }
        public float? MachineZCenterMax { get; set; }
        public float? XDeviationMin { get; set; }
        public float? XDeviationMax { get; set; }
        public float? YDeviationMin { get; set; }
        public float? YDeviationMax { get; set; }
        public int? SequenceMin { get; set; }
        public int? SequenceMax { get; set; }
        public int? ShelfMin { get; set; }
        public int? ShelfMax { get; set; }
        public float? RotationMin { get; set; }
        public float? RotationMax { get; set; }
        /// <summary>
        /// Byte bounds, so each end can only hold a value from 0 to 255.
        /// </summary>
        public byte? PackagePictureMin { get; set; }
        public byte? PackagePictureMax { get; set; }
        public int? ShelfSequenceMin { get; set; }
        public int? ShelfSequenceMax { get; set; }
        public int? ScanPackageQtyMin { get; set; }
        public int? ScanPackageQtyMax { get; set; }
        public string Upi { get; set; }
        public string Discriminator { get; set; }
        public string DetailName { get; set; }
        public float? LengthMin { get; set; }
        public float? LengthMax { get; set; }
        public float? WidthMin { get; set; }
        public float? WidthMax { get; set; }
        public float? ThkMin { get; set; }
        public float? ThkMax { get; set; }
        public string Matname { get; set; }
        public string Unit { get; set; }
        public string ProductName { get; set; }
        public string SolutionConfigName { get; set; }
        public Guid? PackageId { get; set; }
        /// <summary>
        /// A nullable bool has three states: true, false, or null when the caller sends no value
        /// for this flag.
        /// </summary>
        public bool? IsAssemble { get; set; }
        public string AssembleCode { get; set; }
        public string OrderItemId { get; set; }
        public string Posstr { get; set; }
        public string RowId { get; set; }
        public Guid? PackageParentId { get; set; }
        public string CabinetAssembleCode { get; set; }
        /// <summary>
        /// A plural string, kept apart from the single OrderId above. Its format is not set here.
        /// </summary>
        public string OrderIds { get; set; }
        public string PackageNo { get; set; }

        /// <summary>
        /// Nullable, so leaving it out differs from sending false.
        /// </summary>
        public bool? IsOptimizationPackage  { get; set; }
        /// <summary>
        /// A single cabinet-assembly scan time, with no Min/Max pair as ScanDate has.
        /// </summary>
        public DateTime? CabinetAssembleScanDate { get; set; }
        public string CabinetAssembleScanUserName { get; set; }
    }
}

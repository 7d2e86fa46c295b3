/*
 * Query for a paged, sorted list of optimization package details. Paging and sorting come from
 * ABP's PagedAndSortedResultRequestDto. Each column of the detail DTO that is searchable gets a
 * filter here. Strings and Guids become single nullable values, bools become bool?, and numeric
 * and date columns become a nullable Min/Max pair. A null property expresses that its column is
 * not constrained.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Package.OptimizationPackageDetails
{
    public class GetOptimizationPackageDetailsInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// A single free-text value kept separate from the column-specific filters below.
        /// </summary>
        public string FilterText { get; set; }
        public string AssembleCode { get; set; }
        public string CabinetAssembly { get; set; }
        public string CncBarcode1 { get; set; }
        public string CncBarcode2 { get; set; }
        public string ComponentAssembly { get; set; }
        public string Cpid { get; set; }
        public string DetailName { get; set; }
        public string Discriminator { get; set; }
        /// <summary>
        /// Nullable bools allow three choices: true, false, or no filter on the flag.
        /// </summary>
        public bool? IsAssemble { get; set; }
        public bool? IsScanComplete { get; set; }
        /// <summary>
        /// Each Min/Max pair bounds one numeric column. Either end may be left null to get an
        /// open-ended range, for example LengthMin = 100 with LengthMax = null.
        /// </summary>
        public float? LengthMin { get; set; }
        public float? LengthMax { get; set; }
        public float? MachineXCenterMin { get; set; }
        public float? MachineXCenterMax { get; set; }
        public float? MachineYCenterMin { get; set; }
        public float? MachineYCenterMax { get; set; }
        public float? MachineZCenterMin { get; set; }
        public float? MachineZCenterMax { get; set; }
        public string Matname { get; set; }
        public string OrderId { get; set; }
        public string OrderItemId { get; set; }
        public string PACategory { get; set; }
        /// <summary>
        /// Optional link filters matching the nullable Guid references on the detail itself.
        /// </summary>
        public Guid? PackageChildId { get; set; }
        public Guid? PackageId { get; set; }
        public string PackagePicture { get; set; }
        public float? PackageQtyMin { get; set; }
        public float? PackageQtyMax { get; set; }
        public string Posstr { get; set; }
        public string ProductName { get; set; }
        public float? RotationMin { get; set; }
        public float? RotationMax { get; set; }
        public string Routing { get; set; }
        public string RowId { get; set; }
        public DateTime? ScanDateMin { get; set; }
        public DateTime? ScanDateMax { get; set; }
        public string ScanName { get; set; }
        public int? ScanPackageQtyMin { get; set; }
        public int? ScanPackageQtyMax { get; set; }
        public int? SequenceMin { get; set; }
        public int? SequenceMax { get; set; }
        public int? ShelfMin { get; set; }
        public int? ShelfMax { get; set; }
        public int? ShelfSequenceMin { get; set; }
        public int? ShelfSequenceMax { get; set; }
        public string SolutionConfigCode { get; set; }
        public string SolutionConfigName { get; set; }
        public float? ThkMin { get; set; }
        public float? ThkMax { get; set; }
        public string Unit { get; set; }
        public string Upi { get; set; }
        public float? WeightMin { get; set; }
        public float? WeightMax { get; set; }
        public float? WidthMin { get; set; }
        public float? WidthMax { get; set; }
        public float? XCenterMin { get; set; }
        public float? XCenterMax { get; set; }
        public float? XDeviationMin { get; set; }
        public float? XDeviationMax { get; set; }
        public float? YCenterMin { get; set; }
        public float? YCenterMax { get; set; }
        public float? YDeviationMin { get; set; }
        public float? YDeviationMax { get; set; }
        public float? ZCenterMin { get; set; }
        public float? ZCenterMax { get; set; }
        /// <summary>
        /// Filters details by the optimization package they point to, the same reference used to
        /// pair a detail with an OptimizationPackageDto.
        /// </summary>
        public Guid? OptimizationPackageId { get; set; }
        public string PackageNo { get; set; }
    }
}

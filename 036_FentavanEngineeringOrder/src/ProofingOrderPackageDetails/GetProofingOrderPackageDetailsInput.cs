/*
 * Query input for paging and sorting package detail records. The ABP base class carries skip
 * count, page size and sorting. The members here add a free-text filter, string and id filters,
 * three-state booleans and nullable Min/Max pairs for the measurement, coordinate, sequence and
 * date fields. Every member is nullable or a reference, so a newly constructed instance sets no
 * filter value at all.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.ProofingOrderPackageDetails
{
    public class GetProofingOrderPackageDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string AssembleCode { get; set; }

        public string CncBarcode1 { get; set; }

        public string CncBarcode2 { get; set; }

        public string Cpid { get; set; }

        public string DetailName { get; set; }

        public string Discriminator { get; set; }

        /// <summary>
        /// bool? separates an explicit false from not set (null), which a plain bool could not do
        /// because it would always send false.
        /// </summary>
        public bool? IsAssemble { get; set; }

        public bool? IsScanComplete { get; set; }

        /// <summary>
        /// Ranges use float? here to match the float measurements of the detail DTOs, so LengthMin
        /// = 100 with LengthMax = null carries only a lower bound.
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
        /// PackageId and MachineId are single nullable Guids rather than ranges, and null means no
        /// id value was given.
        /// </summary>
        public Guid? PackageId { get; set; }
        public Guid? MachineId { get; set; }

        public string PackagePicture { get; set; }

        /// <summary>
        /// ScanCnt is a single int? value, not a Min/Max pair like the numeric members around it.
        /// </summary>
        public int? ScanCnt { get; set; }
        
        /// <summary>
        /// PackageQty bounds are float? while the ScanPackageQty bounds further down are int?,
        /// matching the float and int types of those members in the detail DTOs.
        /// </summary>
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
        /// ProofingOrderPackageId is a single nullable Guid, matching the nullable member of the
        /// same name on the detail DTOs.
        /// </summary>
        public Guid? ProofingOrderPackageId { get; set; }

        public GetProofingOrderPackageDetailsInput()
        {

        }
    }
}

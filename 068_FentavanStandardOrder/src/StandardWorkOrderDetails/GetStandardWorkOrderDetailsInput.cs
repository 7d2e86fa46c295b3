/*
 * Query parameters for listing work-order detail rows, built on ABP's paging and sorting base
 * class. Each text field, Guid, bool, enum and range bound can be left null. Measurements come as
 * float Min/Max pairs, counts and production time as int pairs, and timestamps as DateTime pairs.
 * Nullable reference types are not enabled in this file, so its strings are written without ?,
 * unlike the other query inputs.
 */
using System;
using Fentavan.StandardOrder.StandardWorkOrders;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardWorkOrderDetails
{
    public class GetStandardWorkOrderDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Barcode { get; set; }

        /// <summary>
        /// Each Min/Max pair is two independent nullable bounds; nothing here checks that Min does
        /// not exceed Max.
        /// </summary>
        public float? ClengMin { get; set; }
        public float? ClengMax { get; set; }

        public string CncBarcode1 { get; set; }

        public string CncBarcode2 { get; set; }

        public float? CthkMin { get; set; }
        public float? CthkMax { get; set; }

        public string CurrentOPCode { get; set; }

        public float? CwidthMin { get; set; }
        public float? CwidthMax { get; set; }

        public string DetailName { get; set; }

        public float? FlengMin { get; set; }
        public float? FlengMax { get; set; }

        public float? FthkMin { get; set; }
        public float? FthkMax { get; set; }

        public float? FwidthMin { get; set; }
        public float? FwidthMax { get; set; }

        public string Handler { get; set; }

        /// <summary>
        /// bool? gives three states: true, false, or unset.
        /// </summary>
        public bool? IsRework { get; set; }

        public bool? IsUploadPictures { get; set; }

        public Guid? ItemDetailId { get; set; }

        public string LastOPCode { get; set; }

        public bool? LastOPStatus { get; set; }

        public DateTime? LastOPTimeMin { get; set; }
        public DateTime? LastOPTimeMax { get; set; }

        public Guid? MachineId { get; set; }

        public string Matgrid { get; set; }

        public string Matid { get; set; }

        public string Matname { get; set; }

        public string NextOPCode { get; set; }

        public string OperatePeople { get; set; }

        public string OrderId { get; set; }

        public string PlanNo { get; set; }

        public string Prf1 { get; set; }

        public string Prf2 { get; set; }

        public string Prf3 { get; set; }

        public string Prf4 { get; set; }

        /// <summary>
        /// The ProductionTime and ScanCnt ranges are int, matching the int? fields on the detail
        /// DTOs.
        /// </summary>
        public int? ProductionTimeMin { get; set; }
        public int? ProductionTimeMax { get; set; }

        public string ProductName { get; set; }

        public DateTime? RetractDateMin { get; set; }
        public DateTime? RetractDateMax { get; set; }

        public string RetractHandler { get; set; }

        public string Routing { get; set; }

        public int? ScanCntMin { get; set; }
        public int? ScanCntMax { get; set; }

        public DateTime? ScanningDateMin { get; set; }
        public DateTime? ScanningDateMax { get; set; }

        public string ScanType { get; set; }

        public string Single { get; set; }

        /// <summary>
        /// Nullable here, although the create and update DTOs mark Status as required, so a query
        /// can omit it.
        /// </summary>
        public StandardWorkOrderStatus? Status { get; set; }

        public int? TotalCntMin { get; set; }
        public int? TotalCntMax { get; set; }

        public string Upi { get; set; }

        public string Wono { get; set; }

        /// <summary>
        /// Matches the nullable StandardWorkOrderId carried by the detail DTOs.
        /// </summary>
        public Guid? StandardWorkOrderId { get; set; }
    }
}

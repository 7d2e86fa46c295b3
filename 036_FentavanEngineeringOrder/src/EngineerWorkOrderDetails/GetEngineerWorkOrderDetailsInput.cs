/*
 * Holds the query for a paged, sorted list of work order details, with paging and sorting members
 * from PagedAndSortedResultRequestDto. Text fields have one nullable string each, numeric and date
 * fields have a nullable Min/Max pair, and keys and flags have one nullable exact value.
 * TotalArea, Single, ProductName and the picture flag have no filter.
 */
using System;
using Volo.Abp.Application.Dtos;
namespace Fentavan.EngineeringOrder.EngineerWorkOrderDetails
{
    public class GetEngineerWorkOrderDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Barcode { get; set; }
        /// <summary>
        /// Every size gets a Min and a Max, including Fleng, Fthk and Fwidth, which are
        /// non-nullable in the detail DTO. Here each bound can be left null.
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
        /// Each key takes a single nullable Guid, not a Min/Max pair.
        /// </summary>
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
        public int? ProductionTimeMin { get; set; }
        public int? ProductionTimeMax { get; set; }
        public DateTime? RetractDateMin { get; set; }
        public DateTime? RetractDateMax { get; set; }
        public string RetractHandler { get; set; }
        public string Routing { get; set; }
        public int? ScanCntMin { get; set; }
        public int? ScanCntMax { get; set; }
        public DateTime? ScanningDateMin { get; set; }
        public DateTime? ScanningDateMax { get; set; }
        public string ScanType { get; set; }
        /// <summary>
        /// Status is filtered by a Min/Max int range rather than by one exact value.
        /// </summary>
        public int? StatusMin { get; set; }
        public int? StatusMax { get; set; }
        public int? TotalCntMin { get; set; }
        public int? TotalCntMax { get; set; }
        public string Upi { get; set; }
        public string Wono { get; set; }
        public Guid? EngineerWorkOrderId { get; set; }
        /// <summary>
        /// isRework is nullable, giving three states, and its lower-case name differs from IsRework
        /// on the DTOs.
        /// </summary>
        public bool? isRework { get; set; }

    }
}

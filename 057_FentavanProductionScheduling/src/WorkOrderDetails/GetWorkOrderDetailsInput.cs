/*
 * Paged and sorted query input for work order detail records. Strings and Guids act as
 * single-value filters, while dates, counts and dimensions come as Min/Max pairs. Flags and the
 * status use nullable types, so an unset filter is distinct from false or from the enum's first
 * member. No property carries a validation attribute, so every filter may be left null.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.ProductionScheduling.ProductionSolutions;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.WorkOrderDetails
{
    public class GetWorkOrderDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
        public string Wono { get; set; }
        public string OrderId { get; set; }
        public string SaleOrderId { get; set; }
        /// <summary>
        /// Nullable, so leaving it unset differs from asking for the enum's default member.
        /// </summary>
        public WorkOrderDetailStatus? Status { get; set; }
        /// <summary>
        /// ScanningDateMin and ScanningDateMax form a pair, and either end may be null on its own.
        /// </summary>
        public DateTime? ScanningDateMin { get; set; }
        public DateTime? ScanningDateMax { get; set; }
        public string LastOPCode { get; set; }
        public bool? LastOPStatus { get; set; }
        public string NextOPCode { get; set; }
        public string Handler { get; set; }
        public string OperatePeople { get; set; }
        public DateTime? LastOPTimeMin { get; set; }
        public DateTime? LastOPTimeMax { get; set; }
        public int? TotalCntMin { get; set; }
        public int? TotalCntMax { get; set; }
        public int? ScanCntMin { get; set; }
        public int? ScanCntMax { get; set; }
        public int? ProductionTimeMin { get; set; }
        public int? ProductionTimeMax { get; set; }
        public string RetractHandler { get; set; }
        public DateTime? RetractDateMin { get; set; }
        public DateTime? RetractDateMax { get; set; }
        public string ScanType { get; set; }
        public string WDUpi { get; set; }
        public string WDDetailName { get; set; }
        /// <summary>
        /// Float range pairs for the C-prefixed dimensions, which are also nullable on the detail
        /// record itself.
        /// </summary>
        public float? WDClengMin { get; set; }
        public float? WDClengMax { get; set; }
        public float? WDCwidthMin { get; set; }
        public float? WDCwidthMax { get; set; }
        public float? WDCthkMin { get; set; }
        public float? WDCthkMax { get; set; }
        public string WDMatname { get; set; }
        public string PlanNo { get; set; }
        public Guid? ItemDetailId { get; set; }
        public string WDMatgrid { get; set; }
        /// <summary>
        /// On the detail record, Fleng, Fwidth and Fthk are non-nullable floats, yet their filters
        /// here are nullable pairs.
        /// </summary>
        public float? WDFlengMin { get; set; }
        public float? WDFlengMax { get; set; }
        public float? WDFwidthMin { get; set; }
        public float? WDFwidthMax { get; set; }
        public float? WDFthkMin { get; set; }
        public float? WDFthkMax { get; set; }
        public string WDCncBarcode1 { get; set; }
        public string WDCncBarcode2 { get; set; }
        public string WDBarcode { get; set; }
        public string WDRouting { get; set; }
        public string WDPrf1 { get; set; }
        public string WDPrf2 { get; set; }
        public string WDPrf3 { get; set; }
        public string WDPrf4 { get; set; }
        public string WDMatid { get; set; }
        /// <summary>
        /// Guid filters for the related work order, machine and work group; each is optional.
        /// </summary>
        public Guid? WorkOrderId { get; set; }
        public Guid? MachineId { get; set; }
        public Guid? WorkGroupId { get; set; }
        /// <summary>
        /// Lowercase, unlike the record's IsRework. ASP.NET Core model binding matches names
        /// case-insensitively, so either casing binds.
        /// </summary>
        public bool? isRework { get; set; }
    }
}

/*
 * Carries the filter values for a paged and sorted query of tracking card scan records. These sit
 * on top of the paging and sorting members inherited from the ABP request type.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardOrderTrackingCardScanRecords
{
    public class GetStandardOrderTrackingCardScanRecordSharedInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }
		
        public string PlanNo { get; set; }
        public string OrderId { get; set; }
        public string Wono { get; set; }
        public string OperationCode { get; set; }
        public Guid? OperationId { get; set; }
        public string MachineCode { get; set; }
        public Guid? MachineId { get; set; }
        public string CardNumber { get; set; }
        public Guid? OrderItemDetailId { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// The nullable bounds let a caller leave either end of a range unset. An unset bound stays
        /// distinct from a bound of zero or from the default date.
        /// </summary>
        public decimal? ScanQtyMin { get; set; }
        public decimal? ScanQtyMax { get; set; }
        public DateTime? StartTimeMin { get; set; }
        public DateTime? StartTimeMax { get; set; }
        public DateTime? EndTimeMin { get; set; }
        public DateTime? EndTimeMax { get; set; }
        public Guid? WorShopId { get; set; }
        public string WSCode { get; set; }
        public string QuantitativeCode { get; set; }
    }
}

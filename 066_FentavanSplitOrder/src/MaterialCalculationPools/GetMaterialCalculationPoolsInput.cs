/*
 * Query for a paged, sorted list of material calculation pool rows. Paging and sorting come from
 * PagedAndSortedResultRequestDto, and every other property is optional, being either a reference
 * type or a nullable value.
 */
using Fentavan.SplitOrder.Orders;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.MaterialCalculationPools
{
    public class GetMaterialCalculationPoolsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Articleno { get; set; }

        public string Client { get; set; }

        public string Colour1 { get; set; }

        public string Colour2 { get; set; }

        public string Colour3 { get; set; }

        public string Colour4 { get; set; }

        public string Colour5 { get; set; }

        public string Comm { get; set; }

        public string Customer { get; set; }

        /// <summary>
        /// Dates, counts and area come as Min/Max pairs, so a caller can set one end of a range,
        /// both ends, or neither.
        /// </summary>
        public DateTime? DeliveryDateMin { get; set; }
        public DateTime? DeliveryDateMax { get; set; }

        public string Employee { get; set; }

        public int? OrderCntMin { get; set; }
        public int? OrderCntMax { get; set; }

        public string OrderId { get; set; }

        public string OrderInfo1 { get; set; }

        public string OrderInfo10 { get; set; }

        public string OrderInfo2 { get; set; }

        public string OrderInfo3 { get; set; }

        public string OrderInfo4 { get; set; }

        public string OrderInfo5 { get; set; }

        public string OrderInfo6 { get; set; }

        public string OrderInfo7 { get; set; }

        public string OrderInfo8 { get; set; }

        public string OrderInfo9 { get; set; }

        public int? ProductCntMin { get; set; }
        public int? ProductCntMax { get; set; }

        /// <summary>
        /// ProductionType and CalculationPoolStatus are nullable here, although the pool DTO holds
        /// them as plain enums, so the query can leave them unset.
        /// </summary>
        public ProductionType? ProductionType { get; set; }

        public string Program { get; set; }

        public string SalesOrderNo { get; set; }

        public DateTime? ShippingDateMin { get; set; }
        public DateTime? ShippingDateMax { get; set; }

        public CalculationPoolStatus? CalculationPoolStatus { get; set; }

        /// <summary>
        /// TotalOrderArea is a decimal on the pool row, so its bounds are decimal as well.
        /// </summary>
        public decimal? TotalOrderAreaMin { get; set; }
        public decimal? TotalOrderAreaMax { get; set; }
    }
}

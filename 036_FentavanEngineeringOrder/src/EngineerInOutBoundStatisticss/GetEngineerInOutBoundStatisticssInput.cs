/*
 * Query parameters for listing in/out-bound statistics: paging and sorting come from
 * PagedAndSortedResultRequestDto, FilterText is a free search term, string properties are named
 * after single record fields, and every numeric or date field of the record is offered instead as
 * a nullable Min and Max pair.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.EngineeringOrder.EngineerInOutBoundStatisticss
{
    public class GetEngineerInOutBoundStatisticssInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string StandardOrderId { get; set; }

        /// <summary>
        /// Nullable DateTime bounds let a request give only a start date, only an end date, or
        /// neither.
        /// </summary>
        public DateTime? DeliveryDateMin { get; set; }
        public DateTime? DeliveryDateMax { get; set; }
        public int? OrderCntMin { get; set; }
        public int? OrderCntMax { get; set; }

        public int? StatusMin { get; set; }
        public int? StatusMax { get; set; }

        /// <summary>
        /// MinInBoundCntMin and MinInBoundCntMax are the lower and upper bound on the MinInBoundCnt
        /// field itself, not a separate minimum count; the same holds for the MinOutBoundCnt pair
        /// below.
        /// </summary>
        public int? MinInBoundCntMin { get; set; }
        public int? MinInBoundCntMax { get; set; }

        public int? MinOutBoundCntMin { get; set; }
        public int? MinOutBoundCntMax { get; set; }

        public string StandardOrderPackageCode { get; set; }

        public int? InBoundCntMin { get; set; }
        public int? InBoundCntMax { get; set; }

        public int? ShipCntMin { get; set; }
        public int? ShipCntMax { get; set; }

        public int? ShippedCntMin { get; set; }
        public int? ShippedCntMax { get; set; }

        public int? OutBoundCntMin { get; set; }
        public int? OutBoundCntMax { get; set; }

        public string Info1 { get; set; }

        public string Info2 { get; set; }

        public string Info3 { get; set; }

        public string Info4 { get; set; }

        public string Info5 { get; set; }

        public string JobName { get; set; }

        public string CustomerName { get; set; }

        public string CustomerAddress { get; set; }

        public string CustomerPhone { get; set; }

    }
}

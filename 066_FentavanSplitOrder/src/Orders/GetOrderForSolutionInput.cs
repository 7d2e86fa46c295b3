/*
 * Paged, sorted order query by order id or number, with optional stage flags from admission
 * through delivery and an input-date range from inputDateMin to inputDateMax. Each flag is
 * nullable, so a request can leave it unset instead of forcing true or false.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.Orders
{
    public class GetOrderForSolutionInput : PagedAndSortedResultRequestDto
    {

        public string orderid { get; set; }

        public string OrderNo { get; set; }


        public bool? IsAdmitComplete { get; set; }

        public bool? IsSolutionComplete { get; set; }

        public bool? IsBatchOrderComplete { get; set; }

        public bool? IsWorkOrderComplete { get; set; }

        public bool? IsPackageComplete { get; set; }

        public bool? IsInStorageComplete { get; set; }

        public bool? IsOutStorageComplete { get; set; }

        public bool? IsDeliveryComplete { get; set; }

        /// <summary>
        /// Min and max are separate nullable values, so a request can give either bound alone.
        /// </summary>
        public DateTime? inputDateMin { get; set; }
        public DateTime? inputDateMax { get; set; }

    }
}

/*
 * Query input for paged, sorted return order detail lines. It adds optional text filters, nullable
 * Min/Max decimal bounds for each measured field, an owning ReturnOrderId, and purchase order
 * number filters.
 */
using Volo.Abp.Application.Dtos;
using System;
using System.Collections.Generic;

namespace Fentavan.Warehouse.ReturnOrderDetails
{
    public class GetReturnOrderDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public decimal? CntMin { get; set; }
        public decimal? CntMax { get; set; }

        public string ItemCode { get; set; }

        public string ItemName { get; set; }

        public decimal? LengMin { get; set; }
        public decimal? LengMax { get; set; }

        public string MaterialNumber { get; set; }

        public decimal? PriceMin { get; set; }
        public decimal? PriceMax { get; set; }

        public string ReturnOrderNo { get; set; }

        public string Specifications { get; set; }

        public decimal? ThkMin { get; set; }
        public decimal? ThkMax { get; set; }

        public string Unit { get; set; }

        public decimal? UnitPriceMin { get; set; }
        public decimal? UnitPriceMax { get; set; }

        public decimal? WidthMin { get; set; }
        public decimal? WidthMax { get; set; }
        public Guid? ReturnOrderId { get; set; }
        /// <summary>
        /// Both a single PONumber and a PONumbers list are offered. Either may be null, and the
        /// list may also be empty.
        /// </summary>
        public virtual string PONumber { get; set; }
        /// <summary>
        /// Because this is a list, a caller can send several order numbers in one request.
        /// </summary>
        public virtual List<string> PONumbers { get; set; }
    }
}

/*
 * Query input for listing inbound order detail lines. Paging and sorting come from the base class,
 * the text fields filter by value, and the Min/Max pairs bound numeric and date ranges. Every
 * filter is nullable or a reference, so any of them may be left unset.
 */
using Fentavan.Warehouse.InBoundOrders;
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace  Fentavan.Warehouse.InBoundOrderDetails
{
    /// <summary>
    /// 查詢參數信息類
    /// </summary>
    public class GetInBoundOrderDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string InBoundOrderNo { get; set; }

        public string PONumber { get; set; }

        public string ItemCode { get; set; }

        public string ItemName { get; set; }

        public string Specifications { get; set; }

        public decimal? LengMin { get; set; }
        public decimal? LengMax { get; set; }

        public decimal? WidthMin { get; set; }
        public decimal? WidthMax { get; set; }

        public decimal? ThkMin { get; set; }
        public decimal? ThkMax { get; set; }

        public decimal? UnitPriceMin { get; set; }
        public decimal? UnitPriceMax { get; set; }

        public decimal? PurchasePriceMin { get; set; }
        public decimal? PurchasePriceMax { get; set; }

        public string Unit { get; set; }

        /// <summary>
        /// Nullable InBoundStatus, unlike the non-nullable Status on the detail DTOs.
        /// </summary>
        public InBoundStatus? Status { get; set; }

        public DateTime? InBoundDateMin { get; set; }
        public DateTime? InBoundDateMax { get; set; }

        public Guid? InBoundOrderId { get; set; }

        public string SerialNumber { get; set; }

        public string InBoundOrderDetailCode { get; set; }//单据单号

        /// <summary>
        /// Holds several PO values in one list, next to the single PONumber field; either may be
        /// null.
        /// </summary>
        public List<string> PONumbers { get; set; }
    }
}

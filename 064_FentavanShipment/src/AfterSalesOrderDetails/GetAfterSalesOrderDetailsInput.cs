/*
 * Query input for listing after-sales order details. The ABP base class adds SkipCount,
 * MaxResultCount and Sorting. The text filters, FilterText, the nullable min and max judgment
 * dates and the nullable status can each be left null.
 */
using Fentavan.Shipment.AfterSalesOrders;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Shipment.AfterSalesOrderDetails
{
    public class GetAfterSalesOrderDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string AfterSalesOrderNo { get; set; }
        public string OrderId { get; set; }
        public string NewOrderId { get; set; }
        public string CustomerName { get; set; }
        public string CustomerAddress { get; set; }
        public string CustomerPhone { get; set; }
        public string Remark { get; set; }
        public string ContractNo { get; set; }
        public string Handler { get; set; }
        public DateTime? JudgmentDateMin { get; set; }
        public DateTime? JudgmentDateMax { get; set; }

        public string JudgmentNo { get; set; }

        public JudgmentStatus? JudgmentStatus { get; set; }
        public string DealerCode { get; set; }

        public Guid? AfterSalesOrderId { get; set; }
        /// <summary>
        /// ShowAll and OrderCnt are non-nullable. An omitted value arrives as false or 0 rather
        /// than as unset.
        /// </summary>
        public bool ShowAll { get; set; }
        public int OrderCnt { get; set; }
    }
}

/*
 * Holds the query parameters for listing after-sales orders: a free-text filter, per-field values,
 * a judgment date range, nullable enums and flags, an explicit Id list and ABP's paging and
 * sorting fields. The nullable members let a caller leave a criterion unset.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using Fentavan.SalesOrder.SalesOrders;

namespace Fentavan.Shipment.AfterSalesOrders
{
    public class GetAfterSalesOrdersInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string AfterSalesOrderNo { get; set; }
        public string SalesOrderId { get; set; }
        public string CustomerName { get; set; }
        public string CustomerAddress { get; set; }
        public string CustomerPhone { get; set; }
        public string Remark { get; set; }
        public string ContractNo { get; set; }
        public string Handler { get; set; }
        /// <summary>
        /// JudgmentDateMin and JudgmentDateMax bound a range, and either end can be left null on
        /// its own.
        /// </summary>
        public DateTime? JudgmentDateMin { get; set; }
        public DateTime? JudgmentDateMax { get; set; }
        public string JudgmentNo { get; set; }
        public JudgmentStatus? JudgmentStatus { get; set; }
        public string DealerCode { get; set; }
        public bool? IsGenerateAfterSalesOrder { get; set; }
        public string GenerateOrderHandler { get; set; }
        public DateTime? GenerateOrderDate { get; set; }
        public bool ShowAll { get; set; } = false;
        public bool? IsEnabled { get; set; }
        public Guid? CustomerId { get; set; }
        public OrderSource? OrderSource { get; set; }
        public string JudgmentFile { get; set; }
        public JudgmentWay? JudgmentWay { get; set; }
        /// <summary>
        /// Ids is null unless it is supplied, which is a different state from an empty list sent by
        /// the caller.
        /// </summary>
        public List<Guid> Ids { get; set; }
    }
}

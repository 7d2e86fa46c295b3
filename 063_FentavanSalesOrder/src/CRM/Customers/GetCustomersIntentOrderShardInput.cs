using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.CRM.Customers
{
    /// <summary>
    /// 客户下单
    /// </summary>
    public class GetCustomersIntentOrderShardInput : PagedAndSortedResultRequestDto
    {
        /// <inheritdoc/>
        public Guid? CustomerId { get; set; }
        /// <inheritdoc/>
        public Guid? DealerId { get; set; }
        /// <inheritdoc/>
        public string CrmOrderId { get; set; }

        /// <inheritdoc/>
        public string SalesOrderNo { get; set; }

        /// <inheritdoc/>
        public string Address { get; set; }

        /// <inheritdoc/>
        public string CustomerName { get; set; }

        /// <inheritdoc/>
        public string Phone { get; set; }
        /// <inheritdoc/>
        public bool IsRemittances { get; set; }
        /// <inheritdoc/>
        public bool IsHistory { get; set; }
        /// <inheritdoc/>
        public bool IsPending { get; set; }
        /// <inheritdoc/>
        public bool IsTracking { get; set; }



    }
}

using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.CRM.Customers
{
    /// <summary>
    /// 客户合同
    /// </summary>
    public class GetCustomersContractShardInput : PagedAndSortedResultRequestDto
    {
        /// <inheritdoc/>
        public Guid? CustomerId { get; set; }

        /// <inheritdoc/>
        public Guid? CustomerIntentOrderId { get; set; }

        /// <inheritdoc/>
        public string ContractSerial { get; set; }

        /// <inheritdoc/>
        public string ProductName { get; set; }

        /// <inheritdoc/>
        public CustomersContractStatus Status { get; set; }
        /// <inheritdoc/>
        public bool IsHistory { get; set; }
        /// <inheritdoc/>
        public bool IsPending { get; set; }
    }
}

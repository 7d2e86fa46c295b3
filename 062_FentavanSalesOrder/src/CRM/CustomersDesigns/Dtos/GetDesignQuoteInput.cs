/*
 * Input for reading a design quote by customer Id and CRM order Id, with both marked by the
 * JetBrains NotNull analyzer annotation.
 */
using JetBrains.Annotations;
using System;

namespace Fentavan.SalesOrder.CRM.CustomersDesigns.Dtos
{
    public class GetDesignQuoteInput
    {
        /// <summary>
        /// 客户ID
        /// </summary>
        [NotNull]
        public Guid CustomerId { get; set; }

        /// <summary>
        /// CRM订单Id
        /// </summary>
        [NotNull]
        public string CrmOrderId { get; set; }
    }
}

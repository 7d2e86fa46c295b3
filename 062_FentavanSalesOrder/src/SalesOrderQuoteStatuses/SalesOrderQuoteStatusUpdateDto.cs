/*
 * Carries the values for updating one quote status record.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.SalesOrderQuoteStatuses
{
    public class SalesOrderQuoteStatusUpdateDto
    {
        [Required]
        public Guid SalesOrderId { get; set; }

        public Guid? AssignUserId { get; set; }

        /// <summary>
        /// This has no initializer, so an omitted status is (QuotStatus)0. That equals the create
        /// DTO's default only when QuotStatus has a member with value 0.
        /// </summary>
        public QuotStatus QuoteStatus { get; set; }
    }
}

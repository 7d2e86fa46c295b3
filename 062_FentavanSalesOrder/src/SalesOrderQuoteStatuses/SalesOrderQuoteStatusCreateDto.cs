/*
 * Carries the values for creating one quote status record.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.SalesOrderQuoteStatuses
{
    public class SalesOrderQuoteStatusCreateDto
    {
        [Required]
        public Guid SalesOrderId { get; set; }
        public Guid? AssignUserId { get; set; }
        /// <summary>
        /// Enum.GetValues sorts members by unsigned value, so the default is the member with the
        /// smallest unsigned value. That is the 0 member if one exists; for members -1 and 1 it is
        /// 1. An enum with no members would make this throw on construction.
        /// </summary>
        public QuotStatus QuoteStatus { get; set; } = (QuotStatus)Enum.GetValues(typeof(QuotStatus)).GetValue(0);
    }
}

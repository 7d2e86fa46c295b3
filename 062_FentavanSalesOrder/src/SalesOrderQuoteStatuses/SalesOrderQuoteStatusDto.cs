/*
 * Returns one quote status record, with its Id from EntityDto<Guid>; the OrderId here has no
 * counterpart in the create or update DTOs.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.SalesOrder.SalesOrderQuoteStatuses
{
    public class SalesOrderQuoteStatusDto : EntityDto<Guid>
    {
        public Guid SalesOrderId { get; set; }

        public Guid? AssignUserId { get; set; }

        public QuotStatus QuoteStatus { get; set; }
        public Guid OrderId { get; set; }
    }
}

/*
 * Returned form of a quote type data source, with the Guid Id and audit fields from the base
 * class.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.OrderQuoteTypeDataSources
{
    public class OrderQuoteTypeDataSourceDto : AuditedEntityDto<Guid>
    {
        public string OrderId { get; set; }
        public string QuoteTypeDataSql { get; set; }
    }
}

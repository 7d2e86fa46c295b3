/*
 * Output shape of a quote result, adding sales-order fields and the audited Id and timestamps to
 * the create fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.QuoteTypeResults
{
    public class QuoteTypeResultDto : AuditedEntityDto<Guid>
    {
        public string OrderId { get; set; }
        public string QuoteResultExtraFields { get; set; }
      
        public Guid? QuoteTypeId { get; set; }
        public string QuoteTypeCode { get; set; }
        /// <summary>
        /// SalesOrderNo and SalesOrderId appear only here, so neither create nor update input sets
        /// them.
        /// </summary>
        public string SalesOrderNo { get; set; }
        public string QuoteResultExtraFields2 { get; set; }

        public virtual Guid? SalesOrderId { get; set; }
        public virtual decimal QuotationTypePrice { get; set; }
    }
}

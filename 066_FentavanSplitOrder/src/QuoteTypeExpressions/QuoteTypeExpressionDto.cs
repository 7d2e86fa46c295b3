/*
 * Output shape of a quote-type expression, adding the audited Id and timestamps to its fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.QuoteTypeExpressions
{
    public class QuoteTypeExpressionDto : AuditedEntityDto<Guid>
    {
        public string Title { get; set; }
        public string MapExp { get; set; }
        public bool IsEnable { get; set; }
        public int ShowIndex { get; set; }

        public Guid? QuoteTypeId { get; set; }
    }
}

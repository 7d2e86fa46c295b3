/*
 * Output shape of a quote type, holding its codes, names, expression, compute type, header names,
 * data-source link, price and flags.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.QuoteTypes
{
    /// <summary>
    /// EntityDto&lt;Guid&gt; gives only the Id, so unlike the other output DTOs here no creation or
    /// modification audit fields are included.
    /// </summary>
    public class QuoteTypeDto : EntityDto<Guid>
    {
        public string QuoteTypeCode { get; set; }
        public string QuoteTypeName { get; set; }
        public string Remark { get; set; }
        public string GroupField { get; set; }
        public string QuoteTypeExpression { get; set; }
        public QuoteComputeType QuoteComputeType { get; set; }
        public string QuoteHeaderName { get; set; }
        public string QuoteResultHeaderName { get; set; }

        /// <summary>
        /// Nullable, so a quote type may have no data source.
        /// </summary>
        public virtual Guid? QuoteTypeDataSourceId { get; set; }
        public virtual string OrderSourceType { get; set; }
        public virtual decimal QuotationTypePrice { get; set; }
        public virtual bool IsAfter { get; set; }
        public virtual bool IsEnable { get; set; }
    }
}

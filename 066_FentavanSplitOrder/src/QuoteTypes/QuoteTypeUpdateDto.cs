/*
 * Input for updating a quote type. It has the same code, name, remark and group-field limits as
 * create and adds a header name.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.QuoteTypes
{
    public class QuoteTypeUpdateDto
    {
        [Required]
        [StringLength(30)]
        public string QuoteTypeCode { get; set; }
        [StringLength(150)]
        public string QuoteTypeName { get; set; }
        [StringLength(500)]
        public string Remark { get; set; }
        [StringLength(150)]
        public string GroupField { get; set; }
        public string QuoteTypeExpression { get; set; }
        /// <summary>
        /// Without an initializer, an omitted compute type binds as the enum's zero value and still
        /// satisfies [Required].
        /// </summary>
        [Required]
        public QuoteComputeType QuoteComputeType { get; set; }
        /// <summary>
        /// Capped at 1000 characters, while QuoteResultHeaderName below has no limit.
        /// </summary>
        [StringLength(1000)]
        public string QuoteHeaderName { get; set; }
        public string QuoteResultHeaderName { get; set; }

        public virtual Guid? QuoteTypeDataSourceId { get; set; }
        public virtual string OrderSourceType { get; set; }
        public virtual decimal QuotationTypePrice { get; set; }
        public virtual bool IsAfter { get; set; }
        public virtual bool IsEnable { get; set; }
    }
}

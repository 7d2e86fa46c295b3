/*
 * Input for creating a quote type. It requires a code of at most 30 characters and sets a compute
 * type, while name, remark and group field are capped in length.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.QuoteTypes
{
    public class QuoteTypeCreateDto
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
        /// [Required] always passes on a non-nullable enum, and the initializer picks the
        /// lowest-valued member from Enum.GetValues when the caller omits it.
        /// </summary>
        [Required]
        public QuoteComputeType QuoteComputeType { get; set; } = ((QuoteComputeType[])Enum.GetValues(typeof(QuoteComputeType)))[0];
        /// <summary>
        /// The data-source link is optional, and the price and both flags default to 0m and false
        /// when omitted. QuoteHeaderName is not settable here, though update and output carry it.
        /// </summary>
        public virtual Guid? QuoteTypeDataSourceId { get; set; }
        public virtual string OrderSourceType { get; set; }
        public virtual decimal QuotationTypePrice { get; set; }
        public virtual bool IsAfter { get; set; }
        public virtual bool IsEnable { get; set; }
        public String QuoteResultHeaderName { get; set; }

    }
}

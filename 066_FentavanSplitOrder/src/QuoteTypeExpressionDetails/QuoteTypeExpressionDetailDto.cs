/*
 * Output shape of an expression detail, with the audited Id and a display index.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.QuoteTypeExpressionDetails
{
    public class QuoteTypeExpressionDetailDto : AuditedEntityDto<Guid>
    {
        public string FieldName { get; set; }
        public string FieldCaption { get; set; }
        public string CalcExp { get; set; }
        /// <summary>
        /// ShowIndex appears only on this output DTO, and neither create nor update input carries
        /// it.
        /// </summary>
        public int ShowIndex { get; set; }

        public Guid? QuoteTypeExpressionId { get; set; }
    }
}

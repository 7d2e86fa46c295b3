using System;

namespace Fentavan.SplitOrder.QuoteTypes
{
    /// <summary>
    /// 报价结果Dto
    /// </summary>
    public class QuoteResultDto
    {
        /// <summary>
        /// 明细行Id
        /// </summary>
        public Guid DataId { get; set; }
        /// <summary>
        /// 报价明细结果Id
        /// </summary>
        public Guid ElementId { get; set; }
    }
}

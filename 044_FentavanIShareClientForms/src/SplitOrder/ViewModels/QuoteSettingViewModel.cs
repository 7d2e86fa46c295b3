using Fentavan.SplitOrder.Settings;
using System;

namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteSetting.QuoteSettingViewModels
{
    /// <summary>
    /// The quote settings as the split-order settings map them (the fields of the quote setting).
    /// </summary>
    public class QuoteSettingViewModel
    {
        public bool IsAuditBySalesOrder { get; set; }

        public bool IsAccelerateQuoteMatch { get; set; }

        public bool IsQuoteTypeExpression { get; set; }

        public string QuoteTypeElementViewColCaption { get; set; }

        public string SumPriceColCaption { get; set; }

        public bool IsOrderAuditSaveLoadQuote { get; set; }

        public bool IsEnableLoadQuote { get; set; }

        public bool IsEnableLoadAllQuote { get; set; }
    }
}

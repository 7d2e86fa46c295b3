/*
 * Carries a list of Guid identifiers together with a quote type code string.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteType.ViewModels
{
    public class HeavyLoadQuoteModel
    {
        public List<Guid> DataIds { get; set; }

        public string QuoteTypeCode { get; set; }
    }
}

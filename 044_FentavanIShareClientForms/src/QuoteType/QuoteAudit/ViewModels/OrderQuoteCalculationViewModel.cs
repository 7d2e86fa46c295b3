/*
 * Carries quote calculation results as a list of extra fields, each pairing an Id with its summed
 * price.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteAudit.ViewModels
{
    public class OrderQuoteCalculationViewModel
    {
      public  List<QuoteResultExtraField> QuoteResultExtraFields { get; set; }
    }

    public class QuoteResultExtraField
    {
        public Guid Id { get; set; }
        public decimal SumPrice { get; set; }
    }
}

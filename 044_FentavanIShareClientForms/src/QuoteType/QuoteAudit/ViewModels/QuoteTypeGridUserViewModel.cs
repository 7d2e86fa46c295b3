/*
 * Pairs each quote type result DTO with the grid control that shows it and that grid's extra-field
 * settings; the outer class only holds the list of these pairs.
 */
using System.Collections.Generic;
using Fentavan.SplitOrder.QuoteTypeResults;

namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteAudit.ViewModels
{
    public class QuoteTypeGridUserViewModel
    {
        public List<QuoteTypeGridUserModel> QuoteTypeGridUserModels { get; set; }
    }

    public class QuoteTypeGridUserModel
    {
        public QuoteGridUserControl QuoteGridUserControl { get; set; }
        public QuoteTypeResultDto QuoteTypeResultDto { get; set; }
        public List<QuoteResultExtraFields2ViewModel> quoteResultExtraFields2ViewModels1 { get; set; }


    }
}

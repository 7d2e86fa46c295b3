/*
 * Plain settable holder for four string values describing an element; it has no behaviour or
 * validation.
 */
namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteType.ViewModels
{
    public class ElementViewModel
    {
        public string ElementSource { get; set; }

        public string ElementName { get; set; }

        public string ElementExpression { get; set; }

        public string GroupName { get; set; }
    }
}

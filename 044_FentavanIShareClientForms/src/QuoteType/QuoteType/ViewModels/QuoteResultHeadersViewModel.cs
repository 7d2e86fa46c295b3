/*
 * Describes one column by field name, caption and data-type string, plus two flags for editing and
 * showing.
 */
namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteType.ViewModels
{
    public class QuoteResultHeadersViewModel
    {
        public string FieldName { get; set; }

        public string Caption { get; set; }

        public string DataType { get; set; }

        public bool IsEdit { get; set; }

        public bool IsShow { get; set; }
    }
}

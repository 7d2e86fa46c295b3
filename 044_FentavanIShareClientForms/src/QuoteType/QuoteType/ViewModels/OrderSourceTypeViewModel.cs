/*
 * Simple holder pairing an integer Id with a name string.
 */
namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteType.ViewModels
{
    public class OrderSourceTypeViewModel
    {
        public int Id { get; set; }

        public string OrderSourceTypeName { get; set; }
    }
}

/*
 * Lookup input that holds only an OrderId, with no validation.
 */
namespace Fentavan.SplitOrder.ItemDetailCamFiles
{
    public class GetItemDetailCamFileInput
    {
        public string OrderId { get; set; }
    }
}

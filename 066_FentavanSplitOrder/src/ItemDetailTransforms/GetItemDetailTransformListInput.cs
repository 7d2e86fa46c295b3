/*
 * Wraps a single string, ItemDetailTransformList, as a request's input.
 */
namespace Fentavan.SplitOrder.ItemDetailTransforms
{
    public class GetItemDetailTransformListInput
    {
        public string ItemDetailTransformList { get; set; }
    }
}

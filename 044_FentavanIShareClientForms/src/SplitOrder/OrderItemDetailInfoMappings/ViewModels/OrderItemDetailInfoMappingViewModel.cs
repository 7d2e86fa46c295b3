namespace Fentavan.iShare.Client.Forms.SplitOrder.OrderItemDetailInfoMappings.ViewModels
{
    /// <summary>
    /// A mapping of an order item detail field to an information field, as its screen edits it.
    /// </summary>
    public class OrderItemDetailInfoMappingViewModel : Fentavan.SplitOrder.OrderItemDetailInfoMappings.OrderItemDetailInfoMappingDto
    {
    }
}

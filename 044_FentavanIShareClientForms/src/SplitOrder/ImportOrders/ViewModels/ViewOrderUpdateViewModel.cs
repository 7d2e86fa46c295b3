namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels
{
    /// <summary>
    /// An order being edited in the split-order dialog: the fields the order service updates.
    /// </summary>
    public class ViewOrderUpdateViewModel : Fentavan.SplitOrder.Orders.OrderUpdateDto
    {
        /// <summary>The order's id, which the dialog's binding source sets.</summary>
        public System.Guid Id { get; set; }
        /// <summary>The material colour areas the dialog binds.</summary>
        public string MatColourArea1 { get; set; }
        public string MatColourArea2 { get; set; }
    }
}

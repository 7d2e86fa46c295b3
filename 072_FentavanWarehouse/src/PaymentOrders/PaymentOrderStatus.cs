/*
 * UnChecked is 0, so an unset field reads as UnChecked.
 */
namespace Fentavan.Warehouse.PaymentOrders

{
    public enum PaymentOrderStatus
    {
        UnChecked=0, Checked=1
    }
}

/*
 * Explicit values run 1 to 3 in the listed order; 0 is unnamed.
 */
namespace Fentavan.Warehouse.PaymentOrders
{
    public enum  PaySourceStatus
    {
        permit=1, usefinish=2,part=3
    }
}

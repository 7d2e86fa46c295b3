/*
 * Carries only an order id string, with no other data or behavior.
 */
namespace Fentavan.Intergration.Domain.Shared.SplitOrders.OrderStatuses.Etos
{
    public class OutsourcedPackagingStatusEto
    {
        public string OrderId { get; set; }
    }
}

/*
 * Pairs one order id with a storage status held as free text.
 */
namespace Fentavan.SplitOrder.Orders.Etos
{
    public class OrderERPStorageStatusFindEto
    {
        public string OrderId { get; set; }
        public string ERPStorageStatus { get; set; }
    }
}

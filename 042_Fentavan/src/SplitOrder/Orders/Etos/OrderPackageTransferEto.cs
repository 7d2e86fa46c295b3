/*
 * Reports whether an order's packaging transfer succeeded; its virtual properties let subclasses
 * override them.
 */
namespace Fentavan.SplitOrder.Orders.Etos
{
    public class OrderPackageTransferEto
    {
        /// <summary>
        /// 订单Id
        /// </summary>
        public virtual string OrderId { get; set; }
        /// <summary>
        /// 订单转移是否成功
        /// </summary>
        public virtual bool IsTransferSuccess { get; set; }
    }
}

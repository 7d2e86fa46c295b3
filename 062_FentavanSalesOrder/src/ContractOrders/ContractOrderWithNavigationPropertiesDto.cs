/*
 * Wraps a contract order with three flags describing workflow action, manual pass and assignment
 * for the caller.
 */
namespace Fentavan.SalesOrder.ContractOrders
{
    public class ContractOrderWithNavigationPropertiesDto
    {
        public ContractOrderDto ContractOrder { get; set; }

        public bool IsWorkflowAction { get; set; }
        /// <summary>
        /// 是否允许转交
        /// </summary>
        public bool IsPassManually { get; set; }

        public bool IsAssign { get; set; }
    }
}

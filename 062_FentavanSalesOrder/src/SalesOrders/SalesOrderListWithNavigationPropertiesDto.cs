/*
 * Pairs one SalesOrderListDto with per-order boolean flags and an integer hour count; unset flags
 * read false and StayHour reads zero.
 */
namespace Fentavan.SalesOrder.SalesOrders
{
    public class SalesOrderListWithNavigationPropertiesDto
    {
        public SalesOrderListDto SalesOrder { get; set; }
        public bool IsWorkflowAction { get; set; }
        public bool IsRejectAction { get; set; }
        public bool IsAssign { get; set; }
        public bool IsLock { get; set; }
        public bool IsTransfer { get; set; }
        public bool IsPassManually { get; set; }
        public bool IsStayHour { get; set; }
        public int StayHour { get; set; }
    }

}

/*
 * Wraps one SalesOrderDetailDto and adds no related entities.
 */
namespace Fentavan.SalesOrder.SalesOrderDetails
{
    public class SalesOrderDetailWithNavigationPropertiesDto
    {
        public SalesOrderDetailDto SalesOrderDetail { get; set; }
    }
}

/*
 * Declares a class with no members, so it carries no data.
 */
namespace Fentavan.SalesOrder.CRM.CustomersSalesOrders.Dtos
{
    public class CustomersSalesOrderLogsDto
    {
    }
}

/*
 * Pairs an audit-design DTO with a sales-order DTO; GetListWithSaleAsync returns pages of these
 * pairs.
 */
using Fentavan.SalesOrder.SalesOrders;

namespace Fentavan.SalesOrder.AuditDesignss
{
  public class AuditDesignWithSaleDto
  {
    public AuditDesignsDto AuditDesigns { get; set; }
    public SalesOrderDto SalesOrder { get; set; }
  }
}

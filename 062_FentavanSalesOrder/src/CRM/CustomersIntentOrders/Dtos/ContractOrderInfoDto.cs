namespace Fentavan.SalesOrder.CRM.CustomersIntentOrders.Dtos
{
    /// <summary>
    /// The answer of creating or updating an NS contract order.
    /// </summary>
    public class ContractOrderInfoDto
    {
    }
}

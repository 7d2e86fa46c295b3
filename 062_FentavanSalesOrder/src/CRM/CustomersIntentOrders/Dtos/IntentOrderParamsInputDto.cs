namespace Fentavan.SalesOrder.CRM.CustomersIntentOrders.Dtos
{
    /// <summary>
    /// Input of deleting or updating an NS order.
    /// </summary>
    public class IntentOrderParamsInputDto
    {
    }
}

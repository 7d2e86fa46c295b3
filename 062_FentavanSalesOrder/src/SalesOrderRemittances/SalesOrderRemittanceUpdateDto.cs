namespace Fentavan.SalesOrder.SalesOrderRemittances
{
    /// <summary>
    /// Changes to a sales order remittance.
    /// </summary>
    public class SalesOrderRemittanceUpdateDto
    {
    }
}

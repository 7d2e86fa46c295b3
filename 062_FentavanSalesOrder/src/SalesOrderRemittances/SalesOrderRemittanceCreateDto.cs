namespace Fentavan.SalesOrder.SalesOrderRemittances
{
    /// <summary>
    /// A sales order remittance to create.
    /// </summary>
    public class SalesOrderRemittanceCreateDto
    {
    }
}

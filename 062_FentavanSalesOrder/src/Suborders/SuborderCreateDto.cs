namespace Fentavan.SalesOrder.Suborders
{
    /// <summary>
    /// One sub-order to create; the service takes a list of them.
    /// </summary>
    public class SuborderCreateDto
    {
    }
}

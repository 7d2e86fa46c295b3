namespace Fentavan.SalesOrder.TracePropertyMappings
{
    /// <summary>
    /// Trace properties of an order sent by the CRM or the design software.
    /// </summary>
    public class CrmTraceInput
    {
    }
}

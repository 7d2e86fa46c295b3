namespace Fentavan.SalesOrder.TracePropertyMappings
{
    /// <summary>
    /// Changes to a trace property mapping.
    /// </summary>
    public class TracePropertyMappingUpdateDto
    {
    }
}

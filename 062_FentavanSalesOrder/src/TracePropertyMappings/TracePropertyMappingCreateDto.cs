namespace Fentavan.SalesOrder.TracePropertyMappings
{
    /// <summary>
    /// A trace property mapping to create.
    /// </summary>
    public class TracePropertyMappingCreateDto
    {
    }
}

namespace Fentavan.SalesOrder.TenantConfigs
{
    /// <summary>
    /// A tenant configuration to create.
    /// </summary>
    public class TenantConfigCreateDto
    {
    }
}

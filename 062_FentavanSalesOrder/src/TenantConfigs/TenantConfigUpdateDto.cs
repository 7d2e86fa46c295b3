namespace Fentavan.SalesOrder.TenantConfigs
{
    /// <summary>
    /// Changes to a tenant configuration.
    /// </summary>
    public class TenantConfigUpdateDto
    {
    }
}

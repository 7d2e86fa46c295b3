namespace Fentavan.SalesOrder.SysSettings
{
    /// <summary>
    /// The system configuration of one group.
    /// </summary>
    public class SystemConfigDto
    {
    }
}

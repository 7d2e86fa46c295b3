namespace Fentavan.SalesOrder.RemoteDataConfigs.Dtos
{
    /// <summary>
    /// Changes to a remote data configuration.
    /// </summary>
    public class RemoteDataConfigUpdateDto
    {
    }
}

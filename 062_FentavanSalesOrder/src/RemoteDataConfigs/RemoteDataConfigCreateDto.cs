namespace Fentavan.SalesOrder.RemoteDataConfigs.Dtos
{
    /// <summary>
    /// A remote data configuration to create.
    /// </summary>
    public class RemoteDataConfigCreateDto
    {
    }
}

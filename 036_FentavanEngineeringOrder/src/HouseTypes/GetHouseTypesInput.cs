using Volo.Abp.Application.Dtos;

namespace Fentavan.EngineeringOrder.HouseTypes
{
    /// <summary>
    /// Paged and sorted query of house types.
    /// </summary>
    public class GetHouseTypesInput : PagedAndSortedResultRequestDto
    {
    }
}

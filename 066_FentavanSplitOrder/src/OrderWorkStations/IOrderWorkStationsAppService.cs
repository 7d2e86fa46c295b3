/*
 * Declares the ABP application-service contract for order work station records. It has a filtered
 * paged list and get, create, update and delete by Guid, returning the work station DTO.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.OrderWorkStations
{
    public interface IOrderWorkStationsAppService : IApplicationService
    {
        Task<PagedResultDto<OrderWorkStationDto>> GetListAsync(GetOrderWorkStationsInput input);

        Task<OrderWorkStationDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<OrderWorkStationDto> CreateAsync(OrderWorkStationCreateDto input);

        Task<OrderWorkStationDto> UpdateAsync(Guid id, OrderWorkStationUpdateDto input);
    }
}

/*
 * Declares the house type application-service contract: paged listing, plus get, create, update
 * and delete by Guid id, and a bulk creation call.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using Volo.Abp.Content;

namespace Fentavan.EngineeringOrder.HouseTypes
{
    public interface IHouseTypesAppService : IApplicationService
    {
        Task<PagedResultDto<HouseTypeDto>> GetListAsync(GetHouseTypesInput input);

        Task<HouseTypeDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<HouseTypeDto> CreateAsync(HouseTypeCreateDto input);

        Task<HouseTypeDto> UpdateAsync(Guid id, HouseTypeUpdateDto input);

        /// <summary>
        /// Takes one CreateHouseTypesInput and returns a bare Task, unlike CreateAsync, which
        /// returns the created house type DTO.
        /// </summary>
        Task CreateHouseTypesAsync(CreateHouseTypesInput input);
    }
}

/*
 * Declares the application-service contract for dispatch vehicle details. It offers paged queries
 * and single reads with navigation properties, plain create, update and delete, and a lookup over
 * dispatch vehicles.
 */
using System;
using System.Threading.Tasks;
using Fentavan.Utility.Dto.Shared;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Shipment.DispatchVehicleDetails
{
    public interface IDispatchVehicleDetailsAppService : IApplicationService
    {
        Task<PagedResultDto<DispatchVehicleDetailWithNavigationPropertiesDto>> GetListAsync(GetDispatchVehicleDetailsInput input);

        Task<DispatchVehicleDetailWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<DispatchVehicleDetailDto> GetAsync(Guid id);

        /// <summary>
        /// Returns nullable Guid keys of dispatch vehicles in a paged result, for choosing a
        /// detail's parent vehicle.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetDispatchVehicleLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<DispatchVehicleDetailDto> CreateAsync(DispatchVehicleDetailCreateDto input);

        Task<DispatchVehicleDetailDto> UpdateAsync(Guid id, DispatchVehicleDetailUpdateDto input);
    }
}

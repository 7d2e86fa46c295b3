/*
 * Declares the application-service contract for dispatch vehicles, with paged list, read, create,
 * update and delete. It adds four completion handlers: one takes a full vehicle DTO, while the
 * create, edit and edit-cost handlers take a dispatch number string.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Shipment.DispatchVehicles
{
    public interface IDispatchVehiclesAppService : IApplicationService
    {
        Task<PagedResultDto<DispatchVehicleDto>> GetListAsync(GetDispatchVehiclesInput input);

        Task<DispatchVehicleDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<DispatchVehicleDto> CreateAsync(DispatchVehicleCreateDto input);

        Task<DispatchVehicleDto> UpdateAsync(Guid id, DispatchVehicleUpdateDto input);

        /// <summary>
        /// Receives the whole DispatchVehicleDto rather than an identifier.
        /// </summary>
        Task ExecuteBusinessDispatchVehicleCompleteEventAsync(DispatchVehicleDto model);

        /// <summary>
        /// These three handlers are keyed by dispatchNo, not by Guid.
        /// </summary>
        Task ExecuteBusinessDispatchVehicleCreateCompleteEventAsync(string dispatchNo);

        Task ExecuteBusinessDispatchVehicleEditCompleteEventAsync(string dispatchNo);

        Task ExecuteBusinessDispatchVehicleEditCostCompleteEventAsync(string dispatchNo);
    }
}

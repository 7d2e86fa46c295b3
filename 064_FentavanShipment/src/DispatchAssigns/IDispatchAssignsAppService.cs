/*
 * Declares the application-service contract for dispatch assignments, with paged list, read,
 * create, update and delete keyed by Guid. It also has a parameterless query that returns
 * assignment users typed by the installation-orders module.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Fentavan.Shipment.InstallationOrders;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Shipment.DispatchAssigns
{
    public interface IDispatchAssignsAppService : IApplicationService
    {
        Task<PagedResultDto<DispatchAssignDto>> GetListAsync(GetDispatchAssignsInput input);

        Task<DispatchAssignDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<DispatchAssignDto> CreateAsync(DispatchAssignCreateDto input);

        Task<DispatchAssignDto> UpdateAsync(Guid id, DispatchAssignUpdateDto input);
        /// <summary>
        /// Takes no input and returns InstallationAssignmentUserDto, the same type as
        /// GetInstallationAssignmentUserListAysnc in the installation-orders service.
        /// </summary>
        Task<List<InstallationAssignmentUserDto>> GetDispatchAssignUserListAysnc();
    }
}

/*
 * Declares the application-service contract for track bind records. It offers paged listing and
 * CRUD by Guid on TrackBindDto, batch insertion, and tray kanban data.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Warehouse.TrackBinds
{
    public interface ITrackBindsAppService : IApplicationService
    {

        Task<PagedResultDto<TrackBindDto>> GetListAsync(GetTrackBindsInput input);


        Task<TrackBindDto> GetAsync(Guid id);


        Task DeleteAsync(Guid id);


        Task<TrackBindDto> CreateAsync(TrackBindCreateDto input);

        Task<TrackBindDto> UpdateAsync(Guid id, TrackBindUpdateDto input);
        /// <summary>
        /// Takes a list of batch DTOs and returns a list of TrackBindDto.
        /// </summary>
        Task<List<TrackBindDto>> BatchInsertAsync(List<TrackBindBatchDto> dtos);

        /// <summary>
        /// Filters only by a free-text string and returns kanban-shaped DTOs.
        /// </summary>
        Task<List<TrackBindKanbanDto>> GetTrayVirtualKanbanDataAsync(string filterText);
    }
}

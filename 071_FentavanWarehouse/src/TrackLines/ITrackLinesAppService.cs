/*
 * Declares the application-service contract for track lines: paged, filtered listing, plus fetch,
 * create, update and delete by Guid, each returning TrackLineDto where a result is given.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Warehouse.TrackLines
{
    public interface ITrackLinesAppService : IApplicationService
    {

        Task<PagedResultDto<TrackLineDto>> GetListAsync(GetTrackLinesInput input);


        Task<TrackLineDto> GetAsync(Guid id);


        Task DeleteAsync(Guid id);


        Task<TrackLineDto> CreateAsync(TrackLineCreateDto input);

        Task<TrackLineDto> UpdateAsync(Guid id, TrackLineUpdateDto input);
    }
}

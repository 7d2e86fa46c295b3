/*
 * Declares CRUD operations for laser data counter records: paged listing through its input type,
 * fetch and delete by Guid id, and create or update returning the stored counter DTO, with the
 * update id passed separately.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.Machine.MachineLaserDataCounters
{
    public interface IMachineLaserDataCountersAppService : IApplicationService
    {
        Task<PagedResultDto<MachineLaserDataCounterDto>> GetListAsync(GetMachineLaserDataCountersInput input);
		
		Task<MachineLaserDataCounterDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<MachineLaserDataCounterDto> CreateAsync(MachineLaserDataCounterCreateDto input);

        Task<MachineLaserDataCounterDto> UpdateAsync(Guid id, MachineLaserDataCounterUpdateDto input);
    }
}

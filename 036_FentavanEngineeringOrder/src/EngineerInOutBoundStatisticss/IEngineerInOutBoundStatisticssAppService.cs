/*
 * Declares paged listing, read, create, update and delete for in/outbound statistics records,
 * keyed by Guid. The paged list returns the statistics DTO itself, with no navigation-property
 * form or lookup.
 */
using System;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using Fentavan.EngineeringOrder.EngineerInOutBoundStatisticss;

namespace Fentavan.EngineeringOrder.EngineerInOutBoundStatisticss
{
    public interface IEngineerInOutBoundStatisticssAppService : IApplicationService
    {
        Task<PagedResultDto<EngineerInOutBoundStatisticsDto>> GetListAsync(GetEngineerInOutBoundStatisticssInput input);

        Task<EngineerInOutBoundStatisticsDto> GetAsync(Guid id);
        Task DeleteAsync(Guid id);
        Task<EngineerInOutBoundStatisticsDto> CreateAsync(EngineerInOutBoundStatisticsCreateDto input);
        Task<EngineerInOutBoundStatisticsDto> UpdateAsync(Guid id, EngineerInOutBoundStatisticsUpdateDto input);
    }
}

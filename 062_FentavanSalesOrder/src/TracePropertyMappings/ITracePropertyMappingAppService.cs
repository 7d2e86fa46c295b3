/*
 * Declares CRUD for trace property mappings keyed by Guid, plus two trace operations, software and
 * CRM. Both take an order Guid and the same CrmTraceInput and return nothing, so the order they
 * act on is addressed separately from any mapping id.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.TracePropertyMappings
{
    public interface ITracePropertyMappingAppService : IApplicationService
    {
        Task<PagedResultDto<TracePropertyMappingDto>> GetListAsync(GetTracePropertyMappingsInput input);

        Task<TracePropertyMappingDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<TracePropertyMappingDto> CreateAsync(TracePropertyMappingCreateDto input);

        Task<TracePropertyMappingDto> UpdateAsync(Guid id, TracePropertyMappingUpdateDto input);

        /// <summary>
        /// 软件跟踪
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task SoftwareTracePropertyAsync(Guid orderId, CrmTraceInput input);

        /// <summary>
        /// crm 跟踪
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task CrmTracePropertyAsync(Guid orderId, CrmTraceInput input);
    }
}

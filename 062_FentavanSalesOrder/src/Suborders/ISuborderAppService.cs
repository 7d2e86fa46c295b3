/*
 * Declares suborder management: paged reads and reads per sales order, creation from one list that
 * returns a single SuborderDto, and targeted updates to quantity, assembly, log info and disabled
 * state, each through its own input type.
 */
using Fentavan.AssemblyDataAnalysis.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.Suborders
{
    public interface ISuborderAppService : IApplicationService
    {
        Task<PagedResultDto<SuborderWithNavigationPropertiesDto>> GetListAsync(GetSubordersInput input);

        Task<SuborderWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<SuborderDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        /// <summary>
        /// Takes a list but returns one SuborderDto, not one per input.
        /// </summary>
        Task<SuborderDto> CreateAsync(List<SuborderCreateDto> input);

        Task<SuborderDto> UpdateAsync(Guid id, SuborderUpdateDto input);

        Task<SuborderDto> UpdateInfoAsync(Guid id, SuborderBaseInfo info);

        Task<List<SuborderDto>> GetListBySalesOrderIdAsync(Guid salesorderId);
        Task UpdateQtyAsync(UpdateSubQtyInput input);
        Task UpdateAssemblyAsync(UpdateAssemblyInput input);
        Task UpdateLogInfoAsync(UpdateLogInfoInput input);
        Task DisabledAsync(DisabledSubInput input);
        Task DeleteAssemblyAsync(Guid id);
    }
}

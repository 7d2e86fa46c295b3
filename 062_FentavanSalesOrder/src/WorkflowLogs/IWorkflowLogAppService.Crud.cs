/*
 * Declares Guid-keyed read, create, update and delete operations for workflow log records, plus a
 * paged sales order lookup.
 */
using Fentavan.Utility.Dto.Shared;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.SalesOrder.WorkflowLogs
{
    public partial interface IWorkflowLogAppService : IApplicationService
    {
        Task<WorkflowLogWithNavigationPropertiesDto> GetWithNavigationPropertiesAsync(Guid id);

        Task<WorkflowLogDto> GetAsync(Guid id);

        /// <summary>
        /// Lookup keys here are nullable Guids, unlike the LookupDto&lt;Guid&gt; used by the quote
        /// detail lookup.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetSalesOrderLookupAsync(LookupRequestDto input);

        Task DeleteAsync(Guid id);

        Task<WorkflowLogDto> CreateAsync(WorkflowLogCreateDto input);

        Task<WorkflowLogDto> UpdateAsync(Guid id, WorkflowLogUpdateDto input);
    }
}

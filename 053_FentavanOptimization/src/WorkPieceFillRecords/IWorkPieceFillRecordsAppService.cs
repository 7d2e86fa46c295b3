/*
 * Declares the ABP application service contract for work piece fill records, with a paged list
 * filtered by GetWorkPieceFillRecordsInput and get, create, update and delete of one record by
 * Guid id.
 */
using System;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.WorkPieceFillRecords
{
    public interface IWorkPieceFillRecordsAppService : IApplicationService
    {
        Task<PagedResultDto<WorkPieceFillRecordDto>> GetListAsync(GetWorkPieceFillRecordsInput input);

        Task<WorkPieceFillRecordDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<WorkPieceFillRecordDto> CreateAsync(WorkPieceFillRecordCreateDto input);

        Task<WorkPieceFillRecordDto> UpdateAsync(Guid id, WorkPieceFillRecordUpdateDto input);
    }
}

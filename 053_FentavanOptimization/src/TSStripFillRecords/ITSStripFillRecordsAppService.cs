/*
 * Declares the ABP application service contract for TSStripFillRecord records: a paged, filtered
 * list query plus get, create, update and delete of one record by its Guid id.
 */
using System;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.TSStripFillRecords
{
    public interface ITSStripFillRecordsAppService : IApplicationService
    {
        Task<PagedResultDto<TSStripFillRecordDto>> GetListAsync(GetTSStripFillRecordsInput input);

        Task<TSStripFillRecordDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<TSStripFillRecordDto> CreateAsync(TSStripFillRecordCreateDto input);

        Task<TSStripFillRecordDto> UpdateAsync(Guid id, TSStripFillRecordUpdateDto input);
    }
}

/*
 * Declares the ABP application service contract for strip fill records: a paged, filtered list
 * query plus get, create, update and delete of one record by Guid id.
 */
using System;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.StripFillRecords
{
    public interface IStripFillRecordsAppService : IApplicationService
    {
        Task<PagedResultDto<StripFillRecordDto>> GetListAsync(GetStripFillRecordsInput input);

        Task<StripFillRecordDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<StripFillRecordDto> CreateAsync(StripFillRecordCreateDto input);

        Task<StripFillRecordDto> UpdateAsync(Guid id, StripFillRecordUpdateDto input);
    }
}

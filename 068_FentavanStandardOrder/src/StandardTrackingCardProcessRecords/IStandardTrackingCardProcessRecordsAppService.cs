/*
 * Declares the async contract for tracking-card process records: paged listing in two shapes, a
 * single read, and Guid-keyed create, update and delete.
 */
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.StandardTrackingCardProcessRecords
{
    public interface IStandardTrackingCardProcessRecordsAppService : IApplicationService
    {
        Task<PagedResultDto<StandardTrackingCardProcessRecordDto>> GetListAsync(GetStandardTrackingCardProcessRecordsInput input);
        /// <summary>
        /// Takes the same filter input as GetListAsync but returns the WithInfoDto shape instead of
        /// the plain record DTO.
        /// </summary>
        Task<PagedResultDto<StandardTrackingCardProcessRecordWithInfoDto>> GetListWithInfoAsync(GetStandardTrackingCardProcessRecordsInput input);

        Task<StandardTrackingCardProcessRecordDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<StandardTrackingCardProcessRecordDto> CreateAsync(StandardTrackingCardProcessRecordCreateDto input);

        Task<StandardTrackingCardProcessRecordDto> UpdateAsync(Guid id, StandardTrackingCardProcessRecordUpdateDto input);
    }
}

/*
 * Declares the operations on tracking card scan records and the production reports built from
 * them. The five basic operations return StandardOrderTrackingCardScanRecordDto, but create and
 * update each take their own input type, and on update the record id travels as a separate
 * argument. The statistics and by-station queries return plain lists. GetListWithNamesAsync and
 * GetMyListAsync return pages like GetListAsync, and GetMyListAsync takes the same input type as
 * GetListAsync.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Fentavan.StandardOrder.StandardOrderTrackingCardScanRecords
{
    /// <summary>
    /// Deriving from IApplicationService marks implementations as ABP application services, which
    /// ABP's conventions register for dependency injection.
    /// </summary>
    public interface IStandardOrderTrackingCardScanRecordsAppService : IApplicationService
    {
        /// <summary>
        /// PagedResultDto carries TotalCount for all matches and Items for one page, so a caller
        /// can size paging controls from a single call.
        /// </summary>
        Task<PagedResultDto<StandardOrderTrackingCardScanRecordDto>> GetListAsync(GetStandardOrderTrackingCardScanRecordsInput input);

        Task<StandardOrderTrackingCardScanRecordDto> GetAsync(Guid id);

        /// <summary>
        /// Returns no value, so a failed delete shows only as a faulted task.
        /// </summary>
        Task DeleteAsync(Guid id);

        Task<StandardOrderTrackingCardScanRecordDto> CreateAsync(StandardOrderTrackingCardScanRecordCreateDto input);

        /// <summary>
        /// The id argument, not the update DTO, names the record to change.
        /// </summary>
        Task<StandardOrderTrackingCardScanRecordDto> UpdateAsync(Guid id, StandardOrderTrackingCardScanRecordUpdateDto input);

        /// <summary>
        /// 生产统计-统计数据Query
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        Task<List<ProductionStatisticsAppDto>> QueryProductionStatisticsAsync(DateTime startTime, DateTime endTime);

        /// <summary>
        /// 根据工站获取流转卡扫描记录
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<List<StandardOrderTrackingCardScanRecordSummaryDto>> GetTrackingCardScanRecordsByNodeAsync(GetTrackingCardScanRecordsByNodeInput input);
        /// <summary>
        /// 获取扫码记录列表附带员工智能卡编码物料编码名称工站名称
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<PagedResultDto<StandardOrderTrackingCardScanRecordWithNamesDto>> GetListWithNamesAsync(GetStandardOrderTrackingCardScanRecordSharedInput input);

        /// <summary>
        /// 统计费用 生产统计 近十三月生产效率情况
        /// byType:1按天2月3年
        /// startTime:yyyyMMdd月yyyyMM年yyyy
        /// </summary>
        /// <param name="byType"></param>
        /// <param name="startTime">yyyyMMdd月yyyyMM年yyyy</param>
        Task<List<ProductionStatisticsSumAppDto>> QueryProductionStatisticsSumAsync(int byType = 2, string startTime = "");

        /// <summary>
        /// 当前用户
        /// 员工当日产出情况
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<PagedResultDto<StandardOrderTrackingCardScanRecordDto>> GetMyListAsync(GetStandardOrderTrackingCardScanRecordsInput input);

        /// <summary>
        /// 刷新扫描数量
        /// </summary>
        /// <param name="inputs"></param>
        /// <returns></returns>
        Task ReUpdateScanQtyAsync(List<StandardOrderTrackingCardScanRecordDto> inputs);
        
    }
}

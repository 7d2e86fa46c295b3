/*
 * Defines the employee calendar application service: Guid-keyed CRUD and paging, a settings call,
 * a sync over a list of user Guids, two unpaged list queries, an UpdateBingDataAsync call and a
 * date-range query. GetListAsync, GetEmployeeCalendarListAsync and
 * GetEmployeeCalendarIsWeekListAsync all filter with GetStandardOrderEmployeeCalendarsInput. Every
 * read returns StandardOrderEmployeeCalendarDto, whether paged or as a plain List.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using System;
using System.Collections.Generic;

namespace Fentavan.StandardOrder.StandardOrderEmployeeCalendars
{
    public interface IStandardOrderEmployeeCalendarsAppService : IApplicationService
    {
        /// <summary>
        /// Only this read is paged; the other list queries return a plain List with no total count.
        /// </summary>
        Task<PagedResultDto<StandardOrderEmployeeCalendarDto>> GetListAsync(GetStandardOrderEmployeeCalendarsInput input);

        Task<StandardOrderEmployeeCalendarDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<StandardOrderEmployeeCalendarDto> CreateAsync(StandardOrderEmployeeCalendarCreateDto input);

        /// <summary>
        /// SettingAsync takes its own StandardOrderEmployeeCalendarSettingDto and returns nothing,
        /// unlike CreateAsync and UpdateAsync, which return the resulting DTO.
        /// </summary>
        Task SettingAsync(StandardOrderEmployeeCalendarSettingDto input);

        Task<StandardOrderEmployeeCalendarDto> UpdateAsync(Guid id, StandardOrderEmployeeCalendarUpdateDto input);

        /// <summary>
        /// 一键同步年假节假日
        /// </summary>
        /// <param name="userIds"></param>
        /// <returns></returns>
        Task SyncEmployeeCalendarsAsync(List<Guid> userIds);

        /// <summary>
        /// 员工日程表
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<List<StandardOrderEmployeeCalendarDto>> GetEmployeeCalendarListAsync(GetStandardOrderEmployeeCalendarsInput input);


        /// <summary>
        /// 检测本周是否有日历数据
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<List<StandardOrderEmployeeCalendarDto>> GetEmployeeCalendarIsWeekListAsync(GetStandardOrderEmployeeCalendarsInput input);

        /// <summary>
        /// 绑定进度
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task UpdateBingDataAsync(UpdateBingDataInput input);


        /// <summary>
        /// 通过日期区间获取日历数据
        /// </summary>
        /// <param name="standardOrderEmployeeCalendarForDateRangeEidsInput"></param>
        /// <returns></returns>
        Task<List<StandardOrderEmployeeCalendarDto>> GetStandardOrderEmployeeCalendarForDateRangeEidsAsync(GetStandardOrderEmployeeCalendarForDateRangeEidsInput standardOrderEmployeeCalendarForDateRangeEidsInput);
    }
}

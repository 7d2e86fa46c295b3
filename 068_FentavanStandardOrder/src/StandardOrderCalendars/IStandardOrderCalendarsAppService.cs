/*
 * Defines the calendar application service: Guid-keyed CRUD and paging, an unpaged calendar list,
 * a batch update, per-employee and date-range queries, a parameterless initialization and a
 * default-setting call taking a name. Both date-range queries accept the same
 * GetStandardOrderCalendarWithNavigationPropertiesForDateRangeEidsInput. One returns the
 * WithNavigationProperties shape and the other the plain StandardOrderCalendarDto.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using System.Threading.Tasks;
using System;
using System.Collections.Generic;

namespace Fentavan.StandardOrder.StandardOrderCalendars
{
    public interface IStandardOrderCalendarsAppService : IApplicationService
    {
        Task<PagedResultDto<StandardOrderCalendarDto>> GetListAsync(GetStandardOrderCalendarsInput input);

        Task<StandardOrderCalendarDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<StandardOrderCalendarDto> CreateAsync(StandardOrderCalendarCreateDto input);

        Task<StandardOrderCalendarDto> UpdateAsync(Guid id, StandardOrderCalendarUpdateDto input);

        /// <summary>
        /// Shares GetStandardOrderCalendarsInput with GetListAsync but returns a plain List with no
        /// total count.
        /// </summary>
        Task<List<StandardOrderCalendarDto>> GetCalendarListAsync(GetStandardOrderCalendarsInput input);

        /// <summary>
        /// Applies an UpdateCalendarListDto and returns no value, so success shows only as task
        /// completion.
        /// </summary>
        Task UpdateCalendarListAsync(UpdateCalendarListDto input);

        /// <summary>
        /// The employee id is a nullable Guid, so the call accepts no employee at all.
        /// </summary>
        Task<List<StandardOrderCalendarWithNavigationPropertiesDto>> GetEmployeesCalendarListAsync(Guid? employeeId);

        /// <summary>
        /// 通过日期区间获取日历数据
        /// </summary>
        /// <param name="getStandardOrderCalendarWithNavigationPropertiesForDateRangeEidsInput"></param>
        /// <returns></returns>
        Task<List<StandardOrderCalendarWithNavigationPropertiesDto>> GetStandardOrderCalendarWithNavigationPropertiesForDateRangeEidsAsync(GetStandardOrderCalendarWithNavigationPropertiesForDateRangeEidsInput getStandardOrderCalendarWithNavigationPropertiesForDateRangeEidsInput);


        /// <summary>
        /// 初始化日历
        /// </summary>
        /// <returns></returns>
        Task InitCalendarsAsync();

        /// <summary>
        /// 按照日期范围查询
        /// </summary>
        /// <param name="getStandardOrderCalendarWithNavigationPropertiesForDateRangeEidsInput"></param>
        /// <returns></returns>
        Task<List<StandardOrderCalendarDto>> GetStandardOrderCalendarForDateRangeAsync(GetStandardOrderCalendarWithNavigationPropertiesForDateRangeEidsInput getStandardOrderCalendarWithNavigationPropertiesForDateRangeEidsInput);

        /// <summary>
        /// 默认常用日期对应班次
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        Task SettingDefaultCalendarsAsync(string name);
    }
}

/*
 * Declares the calendar service: the usual create, read, update and delete calls plus an
 * initialization call, a range query and a call that returns one date.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Fentavan.BasicSetup.Calendars
{
    public interface ICalendarAppService : IApplicationService
    {
        Task<PagedResultDto<CalendarDto>> GetListAsync(GetCalendarsInput input);

        Task<CalendarDto> GetAsync(Guid id);

        Task InitDateAsync();
        Task DeleteAsync(Guid id);

        Task<CalendarDto> CreateAsync(CalendarCreateDto input);

        Task<CalendarDto> UpdateAsync(Guid id, CalendarUpdateDto input);
         Task<List<CalendarDto>> GetRangeCalendarsAsync(GetRangeCalendarsInput input);
        /// <summary>
        /// Takes the same GetRangeCalendarsInput as the range query but returns a single DateTime
        /// rather than records.
        /// </summary>
        Task<DateTime> GetCurrentCalendarDateAsync(GetRangeCalendarsInput input);
    }
}

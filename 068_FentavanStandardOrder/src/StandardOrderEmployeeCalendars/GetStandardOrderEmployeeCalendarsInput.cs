/*
 * Query input for paged, sorted employee calendar lists, by calendar, employee, time-period text,
 * date range and user ids.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardOrderEmployeeCalendars
{
    public class GetStandardOrderEmployeeCalendarsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public Guid? CalendarId { get; set; }
        public Guid? EmployeeId { get; set; }

        public string MorningTimePeriod { get; set; }
        public string AfternoonTimePeriod { get; set; }
        public string EveningTimePeriod { get; set; }

        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Several ids at once, beside the single EmployeeId; null unless the caller sets it.
        /// </summary>
        public List<Guid> UserIds { get; set; }
    }
}

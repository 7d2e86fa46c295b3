/*
 * Query input for paged, sorted calendar lists, with nullable Min/Max pairs for the integer
 * columns and the date, text filters for names and time periods, and flags.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardOrderCalendars
{
    public class GetStandardOrderCalendarsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// Each Min/Max pair is nullable, so one or both bounds can be omitted.
        /// </summary>
        public int? DMin { get; set; }
        public int? DMax { get; set; }
        public DateTime? DateMin { get; set; }
        public DateTime? DateMax { get; set; }
        public string DayName { get; set; }
        public int? DWMin { get; set; }
        public int? DWMax { get; set; }
        public int? FYMin { get; set; }
        public int? FYMax { get; set; }
        /// <summary>
        /// Nullable, so a request can leave the holiday flag unset instead of sending false.
        /// </summary>
        public bool? IsHoliday { get; set; }

        public bool? IsWeekday { get; set; }

        public int? MMin { get; set; }
        public int? MMax { get; set; }
        public string MonthName { get; set; }
        public int? QMin { get; set; }
        public int? QMax { get; set; }
        public int? WMin { get; set; }
        public int? WMax { get; set; }
        public int? YMin { get; set; }
        public int? YMax { get; set; }
        public string MorningTimePeriod { get; set; }
        public string AfternoonTimePeriod { get; set; }
        public string EveningTimePeriod { get; set; }

        /// <summary>
        /// Unlike IsHoliday and IsWeekday, these seven flags and IsDefault are plain bool, so an
        /// omitted value arrives as false rather than null.
        /// </summary>
        public bool IsDWeek1 { get; set; }

        public bool IsDWeek2 { get; set; }

        public bool IsDWeek3 { get; set; }

        public bool IsDWeek4 { get; set; }

        public bool IsDWeek5 { get; set; }

        public bool IsDWeek6 { get; set; }

        public bool IsDWeek7 { get; set; }

        public bool IsDefault { get; set; }
    }
}

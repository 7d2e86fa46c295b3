/*
 * Returns a calendar record. FullAuditedEntityDto adds the Guid Id plus creation, modification and
 * deletion audit fields, where AreaDto has only the Id.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.BasicSetup.Calendars
{
    public class CalendarDto : FullAuditedEntityDto<Guid>
    {
        public DateTime? Date { get; set; }

        public bool IsWeekday { get; set; }

        public bool IsHoliday { get; set; }

        public int Y { get; set; }

        public int FY { get; set; }

        public int Q { get; set; }

        public int M { get; set; }

        public int D { get; set; }

        public int DW { get; set; }

        public int W { get; set; }

        public string MonthName { get; set; }

        public string DayName { get; set; }

    }
}

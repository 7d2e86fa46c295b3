/*
 * Batch settings input holding lists of EmployeeIds and CalendarIds next to one shared set of
 * machine, operation, duration, date, time-period and weekday values, plus a list of entry DTOs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardOrderEmployeeCalendars
{
    public class StandardOrderEmployeeCalendarSettingDto
    {
        /// <summary>
        /// Both id lists are null unless set, since neither has an initializer.
        /// </summary>
        public List<Guid> EmployeeIds { get; set; }

        public List<Guid> CalendarIds { get; set; }

        public virtual Guid? MachineId { get; set; }

        public virtual Guid? OperationId { get; set; }

        public virtual double WorkDuration { get; set; }

        //对应日期
        public virtual DateTime? Date { get; set; }

        [StringLength(100)]
        public string MorningTimePeriod { get; set; }

        [StringLength(100)]
        public string AfternoonTimePeriod { get; set; }

        [StringLength(100)]
        public string EveningTimePeriod { get; set; }

        //该日期是否是工作日
        public bool IsWeekday { get; set; }

        public List<StandardOrderEmployeeCalendarDto> StandardOrderEmployeeCalendarDtos { get; set; }



    }
}

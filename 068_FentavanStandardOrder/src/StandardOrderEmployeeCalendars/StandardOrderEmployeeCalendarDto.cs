/*
 * Output shape of an employee calendar entry with a Guid Id and audit fields; the virtual markers
 * on several properties let a subclass override them.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardOrderEmployeeCalendars
{
    public class StandardOrderEmployeeCalendarDto : AuditedEntityDto<Guid>
    {
        public Guid CalendarId { get; set; }

        public Guid EmployeeId { get; set; }

        public virtual Guid? MachineId { get; set; }

        public virtual Guid? OperationId { get; set; }

        /// <summary>
        /// A plain double with no stated unit; it is 0 when unset.
        /// </summary>
        public virtual double WorkDuration { get; set; }

        //对应日期
        public virtual DateTime? Date { get; set; }

        public string MorningTimePeriod { get; set; }

        public string AfternoonTimePeriod { get; set; }

        public string EveningTimePeriod { get; set; }

        //该日期是否是工作日
        public bool IsWeekday { get; set; }

    }
}

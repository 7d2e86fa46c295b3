/*
 * Input for creating an employee calendar entry that links one CalendarId to one EmployeeId, with
 * optional machine, operation and date, and capped time-period strings.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardOrderEmployeeCalendars
{
    /// <summary>
    /// Required on the two Guid ids cannot catch an omitted value, since a Guid is never null;
    /// WorkDuration likewise defaults to 0 and IsWeekday to false.
    /// </summary>
    public class StandardOrderEmployeeCalendarCreateDto
    {
        //日历Id
        [Required]
        public Guid CalendarId { get; set; }
        //员工Id
        [Required]
        public Guid EmployeeId { get; set; }
        //机器
        public virtual Guid? MachineId { get; set; }
        //工序
        public virtual Guid? OperationId { get; set; }
        //工作时长
        public virtual double WorkDuration { get; set; }
        //日期
        public virtual DateTime? Date { get; set; }
        //上午时间段
        [StringLength(100)]
        public string MorningTimePeriod { get; set; }
        //下午时间段
        [StringLength(100)]
        public string AfternoonTimePeriod { get; set; }
        //晚上时间段
        [StringLength(100)]
        public string EveningTimePeriod { get; set; }
        //是否工作日
        public bool IsWeekday { get; set; }
    }
}

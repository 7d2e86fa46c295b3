namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels
{
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// One employee's shifts on a calendar day. CalendarId and EmployeeId are both required.
    /// </summary>
    public class StandardOrderEmployeeCalendarViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        [Required]
        public Guid CalendarId { get; set; }

        [Required]
        public Guid EmployeeId { get; set; }

        /// <summary>
        /// 早班，时间段集合
        /// </summary>
        public string MorningTimePeriod { get; set; }
        /// <summary>
        ///中班，时间段集合
        /// </summary>
        public string AfternoonTimePeriod { get; set; }
        /// <summary>
        /// 夜班，时间段集合
        /// </summary>
        public string EveningTimePeriod { get; set; }
        /// <summary>
        /// 日历开始
        /// </summary>
        public DateTime Start { get; set; }
        /// <summary>
        /// 日历结束
        /// </summary>
        public DateTime End { get; set; }

        /// <summary>
        /// 日期
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// 员工工作时间
        /// </summary>
        public double WorkDuration { get; set; }

        /// <summary>
        /// 工作日
        /// </summary>
        public bool IsWeekday { get; set; }

    }
}

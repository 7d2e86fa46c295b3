/*
 * Carries calendar update input: a year and month as text, a module name, seven IsDWeek flags,
 * start and end strings for the morning, afternoon and evening periods, a weekday flag and a
 * StartTime to EndTime range.
 */
namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class UpdateCalendarsViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        public string Year { get; set; }
        public string MonthName { get; set; }
        public string ModuleName { get; set; }

        /// <summary>
        /// The seven IsDWeek flags are independent bools; nothing here ties them to set days or
        /// requires that any be set.
        /// </summary>
        public bool IsDWeek1 { get; set; }
        public bool IsDWeek2 { get; set; }
        public bool IsDWeek3 { get; set; }
        public bool IsDWeek4 { get; set; }
        public bool IsDWeek5 { get; set; }

        public bool IsDWeek6 { get; set; }

        public bool IsDWeek7 { get; set; }

        public string MorningTimePeriodStart { get; set; }
        public string MorningTimePeriodEnd { get; set; }
        public string AfternoonTimePeriodStart { get; set; }
        public string AfternoonTimePeriodEnd { get; set; }
        public string EveningTimePeriodStart { get; set; }
        public string EveningTimePeriodEnd { get; set; }
        public bool IsWeekday { get; set; }

        /// <summary>
        /// StartTime and EndTime are not checked for order here.
        /// </summary>
        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }

    }
}

namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class DefaultWorkDateTimeViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        [Display(AutoGenerateField = false)]
        public string DayName { get; set; }

        public string ModuleName { get; set; }

        [Display(AutoGenerateField = false)]
        public string MonthName { get; set; }

        [Display(AutoGenerateField = false)]
        public DateTime Date { get; set; }

        /// <summary>
        /// Starts and ends are plain strings, so no time format or start-before-end order is
        /// checked here.
        /// </summary>
        public string MorningTimePeriodStart { get; set; }

        public string MorningTimePeriodEnd { get; set; }

        public string AfternoonTimePeriodStart { get; set; }

        public string AfternoonTimePeriodEnd { get; set; }

        public string EveningTimePeriodStart { get; set; }

        public string EveningTimePeriodEnd { get; set; }

        [Display(AutoGenerateField = false)]
        public string MorningTimePeriod { get; set; }

        [Display(AutoGenerateField = false)]
        public string AfternoonTimePeriod { get; set; }

        [Display(AutoGenerateField = false)]
        public string EveningTimePeriod { get; set; }
    }
}

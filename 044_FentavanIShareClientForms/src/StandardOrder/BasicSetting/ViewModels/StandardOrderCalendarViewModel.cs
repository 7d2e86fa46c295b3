namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using Volo.Abp.Application.Dtos;

    /// <summary>
    /// One calendar day with its date parts and three shifts. D, DW, FY, M, Q, W and Y stay as they
    /// are named. Each shift has a combined period string and separate start and end strings.
    /// </summary>
    public class StandardOrderCalendarViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        /// <summary>
        /// Every date part is shown as its own column, because none of them is hidden.
        /// </summary>
        public int D { get; set; }

        public DateTime Date { get; set; }

        public string DayName { get; set; }

        public int DW { get; set; }

        public int FY { get; set; }

        /// <summary>
        /// 节假日
        /// </summary>
        public bool IsHoliday { get; set; }

        /// <summary>
        /// 工作日
        /// </summary>
        public bool IsWeekday { get; set; }

        public int M { get; set; }

        public string MonthName { get; set; }

        public int Q { get; set; }

        public int W { get; set; }

        public int Y { get; set; }

        /// <summary>
        ///  //早班，时间段集合
        /// </summary>
        public string MorningTimePeriod { get; set; }

        /// <summary>
        /// //中班，时间段集合
        /// </summary>
        public string AfternoonTimePeriod { get; set; }

        /// <summary>
        /// //夜班，时间段集合
        /// </summary>
        public string EveningTimePeriod { get; set; }

        /// <summary>
        /// //早班时间开始
        /// </summary>
        public string MorningTimePeriodStart { get; set; }

        /// <summary>
        //早班时间结束
        /// </summary>
        public string MorningTimePeriodEnd { get; set; }

        /// <summary>
        /// //中班时间开始
        /// </summary>
        public string AfternoonTimePeriodStart { get; set; }

        /// <summary>
        //中班时间结束
        /// </summary>
        public string AfternoonTimePeriodEnd { get; set; }

        /// <summary>
        //夜班时间开始
        /// </summary>
        public string EveningTimePeriodStart { get; set; }

        /// <summary>
        //夜班时间结束
        /// </summary>
        public string EveningTimePeriodEnd { get; set; }

        /// <summary>
        /// 日历开始
        /// </summary>
        public DateTime Start { get; set; }

        /// <summary>
        /// 日历结束
        /// </summary>
        public DateTime End { get; set; }

        /// <summary>
        /// 对应日历维护的班次ID
        /// </summary>
        public int LabelId { get; set; }
        /// <summary>
        /// 对应状态一：未激活灰色，二：正在进行绿色，三：完成蓝色，四：逾期红色
        /// </summary>
        public int StatusId { get; set; }
    }
}

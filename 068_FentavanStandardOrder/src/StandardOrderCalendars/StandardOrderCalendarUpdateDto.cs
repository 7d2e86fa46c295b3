/*
 * Input for updating a calendar day, field for field the same as the create DTO; the Required
 * marks on value-type fields cannot reject omitted values, which bind as 0, false or
 * DateTime.MinValue.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.StandardOrderCalendars
{
    public class StandardOrderCalendarUpdateDto
    {
        [Required]
        public int D { get; set; }
        [Required]
        public DateTime Date { get; set; }
        [StringLength(20)]
        public string DayName { get; set; }
        [Required]
        public int DW { get; set; }
        [Required]
        public int FY { get; set; }
        [Required]
        public bool IsHoliday { get; set; }
        [Required]
        public bool IsWeekday { get; set; }
        [Required]
        public int M { get; set; }
        /// <summary>
        /// This 10-character limit belongs to MonthName, past the blank line.
        /// </summary>
        [StringLength(10)]
        
        public string MonthName { get; set; }
        [Required]
        public int Q { get; set; }
        [Required]
        public int W { get; set; }
        [Required]
        public int Y { get; set; }
        /// <summary>
        /// All three time-period strings share the 100-character cap.
        /// </summary>
        [StringLength(100)]
        public string MorningTimePeriod { get; set; }
        [StringLength(100)]
        public string AfternoonTimePeriod { get; set; }
        [StringLength(100)]
        public string EveningTimePeriod { get; set; }
    }
}

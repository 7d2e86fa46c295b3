/*
 * Carries new values for an existing calendar record, whose Id is passed separately to
 * UpdateAsync. Its fields and limits match CalendarCreateDto.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.BasicSetup.Calendars
{
    public class CalendarUpdateDto
    {
        [Required]
        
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
        
        /// <summary>
        /// MonthName is capped at 10 characters and DayName at 20, and either may be null.
        /// </summary>
        [StringLength(10)]
        public string MonthName { get; set; }
        
        [StringLength(20)]
        public string DayName { get; set; }
        
    }
}

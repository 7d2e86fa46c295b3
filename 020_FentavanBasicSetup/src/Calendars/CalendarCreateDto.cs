/*
 * Carries the values for a new calendar record, with its flags and numeric parts supplied by the
 * caller rather than derived here.
 */
using Volo.Abp.Application.Dtos;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.BasicSetup.Calendars
{
    public class CalendarCreateDto
    {
        /// <summary>
        /// Date is nullable, so Required can reject a missing value. The int and bool fields cannot
        /// be null, so they default to 0 and false when omitted.
        /// </summary>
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
        
        [StringLength(10)]
        public string MonthName { get; set; }
        
        [StringLength(20)]
        public string DayName { get; set; }
        
    }
}

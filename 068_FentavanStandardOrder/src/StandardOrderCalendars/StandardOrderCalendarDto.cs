/*
 * Output shape of a calendar day with a Guid Id and audit fields, carrying the same columns as the
 * create and update DTOs plus IsDefault, which neither of them sets.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardOrderCalendars
{
    public class StandardOrderCalendarDto : AuditedEntityDto<Guid>
    {
        public int D { get; set; }
        
        public DateTime Date { get; set; }
        
        public string DayName { get; set; }
        
        public int DW { get; set; }
        
        public int FY { get; set; }

        public bool IsHoliday { get; set; }

        public bool IsWeekday { get; set; }
        
        public int M { get; set; }
        
        
        public string MonthName { get; set; }
        
        public int Q { get; set; }
        
        public int W { get; set; }
        
        public int Y { get; set; }
        
        /// <summary>
        /// Time-period strings are free text here; the 100-character limit exists only on the input
        /// DTOs.
        /// </summary>
        public string MorningTimePeriod { get; set; }
        
        public string AfternoonTimePeriod { get; set; }
        
        public string EveningTimePeriod { get; set; }
        
        public bool IsDefault { get; set; }
    }
}

/*
 * Holds one calendar row for binding: a Guid key, an optional date, weekday and holiday flags,
 * seven integer fields, and month and day names. Unlike the other view models here, it has no
 * validation or display attributes.
 */
using Fentavan.BasicSetup.Calendars;
using System;
using System.ComponentModel.DataAnnotations;
namespace Fentavan.iShare.Client.Forms.BasicSetup.ViewModels
{
    public class CalendarViewModel
    {
        public System.Guid Id { get; set; }
        public Nullable<System.DateTime> Date { get; set; }
        public bool IsWeekday { get; set; }
        public bool IsHoliday { get; set; }
        public int Y { get; set; }
        public int FY { get; set; }
        public int Q { get; set; }
        public int M { get; set; }
        public int D { get; set; }
        public int DW { get; set; }
        public int W { get; set; }
        public string MonthName { get; set; }
        public string DayName { get; set; }
    }
}

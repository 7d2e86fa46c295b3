/*
 * Carries a calendar walk's final moment and the work ranges it recorded.
 */
using System.Collections.Generic;

namespace Fentavan.APSModel.APSUtility.DateModule
{
    public class CalendarDailyDateResult
    {
        public Date WorkingTimeResult { get; set; }
        public List<DateRange> WorkTimeDateRanges { get; set; } = new List<DateRange>();
     
    }
}

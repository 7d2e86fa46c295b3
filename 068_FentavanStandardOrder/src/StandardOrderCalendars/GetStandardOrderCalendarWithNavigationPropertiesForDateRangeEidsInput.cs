/*
 * Input giving a DateMin to DateMax range and a list of empIds for a calendar query.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.StandardOrder.StandardOrderCalendars
{
    public class GetStandardOrderCalendarWithNavigationPropertiesForDateRangeEidsInput
    {
        public DateTime DateMax { get; set; }
        public DateTime DateMin { get; set; }
        public List<Guid> empIds { get; set; }
    }
}

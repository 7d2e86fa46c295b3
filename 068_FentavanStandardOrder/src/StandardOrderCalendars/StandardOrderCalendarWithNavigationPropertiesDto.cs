/*
 * Pairs one StandardOrderCalendarDto with one StandardOrderEmployeeCalendarDto so a calendar day
 * and an employee calendar entry are returned together.
 */
using Fentavan.StandardOrder.StandardOrderEmployeeCalendars;
using Fentavan.StandardOrder.StandardOrderCalendars;

namespace Fentavan.StandardOrder.StandardOrderCalendars
{
    public class StandardOrderCalendarWithNavigationPropertiesDto
    {
        public StandardOrderCalendarDto StandardOrderCalendar { get; set; }
        public StandardOrderEmployeeCalendarDto StandardOrderEmployeeCalendar { get; set; }
    }
}

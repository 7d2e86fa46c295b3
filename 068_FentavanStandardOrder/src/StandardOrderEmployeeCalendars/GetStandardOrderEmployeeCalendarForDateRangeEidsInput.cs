/*
 * Request carrying a date range and a list of employee Guid ids.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.StandardOrder.StandardOrderEmployeeCalendars
{
    public class GetStandardOrderEmployeeCalendarForDateRangeEidsInput
    {
        public DateTime DateMax { get; set; }

        /// <summary>
        /// Not nullable, so an omitted date binds as DateTime.MinValue.
        /// </summary>
        public DateTime DateMin { get; set; }
        public List<Guid> empIds { get; set; }
    }
}

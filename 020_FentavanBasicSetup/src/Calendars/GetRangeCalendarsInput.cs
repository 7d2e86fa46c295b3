/*
 * Input for a calendar range query. It does not inherit the paging base, so Sorting is declared
 * here and no page size applies.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.BasicSetup.Calendars
{
    public class GetRangeCalendarsInput
    {
        public DateTime? StarDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string Sorting { get; set; }
        public int  Days { get; set; }
    }
}

/*
 * Paged, sorted query input for calendar records whose only filter, FilterText, is a nullable date
 * rather than text.
 */
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.BasicSetup.Calendars
{
    public class GetCalendarsInput : PagedAndSortedResultRequestDto
    {
        public DateTime? FilterText { get; set; }

        public GetCalendarsInput()
        {

        }
    }
}

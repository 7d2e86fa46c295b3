/*
 * Wraps a list of calendar day DTOs for one batch update.
 */
using System.Collections.Generic;

namespace Fentavan.StandardOrder.StandardOrderCalendars
{
    public class UpdateCalendarListDto
    {
        public List<StandardOrderCalendarDto> StandardOrderCalendarDtos { get; set; }
    }
}

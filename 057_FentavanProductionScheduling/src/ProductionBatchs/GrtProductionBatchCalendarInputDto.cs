/*
 * Holds a start and an end DateTime. Both are non-nullable, so an unset value defaults to
 * DateTime.MinValue.
 */
using System;

namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    public class GrtProductionBatchCalendarInputDto
    {
        public DateTime start { get; set; }

        public DateTime end { get; set; }
    }
}

/*
 * Wraps several create DTOs so BatchCreateAbnormalPartDetailAsync receives them in one call.
 */
using System.Collections.Generic;

namespace Fentavan.ProductionScheduling.AbnormalPartDetails
{
    public class BatchCreateAbnormalPartDetailDto
    {
        public List<AbnormalPartDetailCreateDto> AbnormalPartDetailDtos { get; set; }

    }
}

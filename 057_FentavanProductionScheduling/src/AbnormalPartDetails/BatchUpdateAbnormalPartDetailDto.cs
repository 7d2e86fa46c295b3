/*
 * Wraps full detail DTOs, each with its Id, for BatchUpdateAbnormalPartDetailAsync.
 */
using System.Collections.Generic;

namespace Fentavan.ProductionScheduling.AbnormalPartDetails
{
    public class BatchUpdateAbnormalPartDetailDto
    {
        public List<AbnormalPartDetailDto> AbnormalPartDetailDtos { get; set; }

    }
}

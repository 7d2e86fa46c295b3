/*
 * Lists the detail ids that BatchDeleteAbnormalPartDetailAsync removes in one call.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.ProductionScheduling.AbnormalPartDetails
{
    public  class BatchDeleteAbnormalPartDetailDto
    {

        public List<Guid> Ids { get; set; }

    }
}

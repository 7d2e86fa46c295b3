/*
 * Carries the Guid Ids for a delete request; the list is null when omitted.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.Optimization.CSVOptimizeQueues
{
    public class DeleteOptimizeQueueDto
    {
        public List<Guid> Ids { get; set; }
    }
}

/*
 * Request carrying process-data ids whose routings are fetched in one call.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.StandardOrder.StandardProductRoutings
{
    public class GetStandardProductRoutingsForProductProcessDataIdsInput
    {
        public List<Guid> ProductProcessDataIds { get; set; }
    }
}

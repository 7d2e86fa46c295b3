/*
 * Bundles one process-data record with a list of routing DTOs so that both arrive in a single
 * import request.
 */
using Fentavan.StandardOrder.StandardProductProcessDatas;
using Fentavan.StandardOrder.StandardProductRoutings;
using System.Collections.Generic;

namespace Fentavan.StandardOrder.StandardProductProcessDatas
{
    public class ImportStandardProductProcessDatasInput
    {
        public StandardProductProcessDataDto standardProductProcessData { get; set; }

        public List<StandardProductRoutingDto> standardProductRoutingDtos { get; set; }
    }
}

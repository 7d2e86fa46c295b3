/*
 * Pairs a routing with the process data it points to, so one result carries both.
 */
using Fentavan.StandardOrder.StandardProductProcessDatas;

namespace Fentavan.StandardOrder.StandardProductRoutings
{
    public class StandardProductRoutingWithNavigationPropertiesDto
    {
        public StandardProductRoutingDto StandardProductRouting { get; set; }
        public StandardProductProcessDataDto StandardProductProcessData { get; set; }

    }
}

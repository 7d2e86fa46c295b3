/*
 * Pairs a detail DTO with a standard product process data DTO in one result; both properties may
 * be null.
 */
using Fentavan.StandardOrder.StandardProductProcessDatas;

namespace Fentavan.StandardOrder.EngineerOrderItemDetails
{
    public class EngineerOrderItemDetailWithProductProcessDataPropertiesDto
    {
        public EngineerOrderItemDetailDto? EngineerOrderItemDetail { get; set; }
        public StandardProductProcessDataDto? StandardProductProcessData { get; set; }
    }
}

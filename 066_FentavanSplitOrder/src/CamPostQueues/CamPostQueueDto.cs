/*
 * Returns one stored CamPost queue entry with a Guid Id and creation and modification audit fields
 * from AuditedEntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;
namespace Fentavan.SplitOrder.CamPostQueues
{
    public class CamPostQueueDto : AuditedEntityDto<Guid>
    {
        public string OrderId { get; set; }
        public string IPAddress { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? UpdateTime { get; set; }
        public CamPostStatus CamPostStatus { get; set; }
        public string Handler { get; set; }
    }
}

/*
 * Reports an integer status and a message for one order id.
 */
using Volo.Abp.Application.Dtos;
namespace Fentavan.SplitOrder.CamPostQueues
{
    public class CamPostQueueStatusDto
    {
        public int Status { get; set; }
        public string Message { get; set; }
        public string OrderId { get; set; }
    }
}

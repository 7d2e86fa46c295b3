/*
 * Carries the input for one CamPost queue entry: order id, address, start and update times, status
 * and handler.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.CamPostQueues
{
    public class CamPostQueueCreateDto
    {
        [StringLength(30)]
        public string OrderId { get; set; }
        [StringLength(50)]
        public string IPAddress { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? UpdateTime { get; set; }
        /// <summary>
        /// Defaults to the first value Enum.GetValues returns.
        /// </summary>
        public CamPostStatus CamPostStatus { get; set; } = Enum.GetValues(typeof(CamPostStatus)).GetValue(0).To<CamPostStatus>();
        [StringLength(256)]
        public string Handler { get; set; }
    }
}

/*
 * Carries replacement values for a CamPost queue entry, with the create input's length limits.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.CamPostQueues
{
    public class CamPostQueueUpdateDto
    {
        [StringLength(30)]
        public string OrderId { get; set; }
        [StringLength(50)]
        public string IPAddress { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? UpdateTime { get; set; }
        /// <summary>
        /// Without an initializer, an omitted status is the zero value.
        /// </summary>
        public CamPostStatus CamPostStatus { get; set; }
        [StringLength(256)]
        public string Handler { get; set; }
    }
}

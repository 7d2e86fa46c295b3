/*
 * Input to create an order result, including its lock flag, a Locker name of at most 256
 * characters and the locking time.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.APSOrderResults
{
    public class APSOrderResultCreateDto
    {
        [StringLength(30)]
        public string OrderId { get; set; }
        public DateTime StartTime { get; set; }
        public string EndTime { get; set; }
        public bool IsLocked { get; set; }
        [StringLength(256)]
        public string Locker { get; set; }
        public DateTime LockingTime { get; set; }
    }
}

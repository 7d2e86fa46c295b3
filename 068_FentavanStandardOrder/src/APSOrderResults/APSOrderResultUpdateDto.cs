/*
 * Carries replacement values for an order result, with the same length caps as the create input:
 * 30 for OrderId and 256 for Locker.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.StandardOrder.APSOrderResults
{
    public class APSOrderResultUpdateDto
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

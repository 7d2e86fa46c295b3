/*
 * Create input for a label queue entry. No field is required, and only the four strings have
 * LabelQueueConsts length caps.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.LabelQueues
{
    public class LabelQueueCreateDto
    {
        [StringLength(LabelQueueConsts.OrderIdMaxLength)]
        public string OrderId { get; set; }
        [StringLength(LabelQueueConsts.UserNameMaxLength)]
        public string UserName { get; set; }
        [StringLength(LabelQueueConsts.LabelTypeMaxLength)]
        public string LabelType { get; set; }
        /// <summary>
        /// Defaults to the first element of Enum.GetValues, which sorts members by their unsigned
        /// underlying value. The default is therefore the lowest-valued PrintStatus member, not
        /// necessarily the first one declared.
        /// </summary>
        public PrintStatus PrintStatus { get; set; } = ((PrintStatus[])Enum.GetValues(typeof(PrintStatus)))[0];

        public string ExceptionMsg { get; set; }

        public DateTime? PrintTime { get; set; }

        public bool IsPrint { get; set; }
        [StringLength(LabelQueueConsts.IPAddressMaxLength)]
        public string IPAddress { get; set; }
    }
}

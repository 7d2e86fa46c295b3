/*
 * Update input for a label queue entry, with the same LabelQueueConsts length caps as
 * LabelQueueCreateDto.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.LabelQueues
{
    public class LabelQueueUpdateDto
    {
        [StringLength(LabelQueueConsts.OrderIdMaxLength)]
        public string OrderId { get; set; }
        [StringLength(LabelQueueConsts.UserNameMaxLength)] 
        public string UserName { get; set; }
        [StringLength(LabelQueueConsts.LabelTypeMaxLength)]
        public string LabelType { get; set; }
        /// <summary>
        /// Unlike the create DTO, there is no initializer here, so an omitted PrintStatus binds to
        /// the enum's zero value.
        /// </summary>
        public PrintStatus PrintStatus { get; set; }

        public string ExceptionMsg { get; set; }

        public DateTime? PrintTime { get; set; }

        public bool IsPrint { get; set; }
        [StringLength(LabelQueueConsts.IPAddressMaxLength)]
        public string IPAddress { get; set; }
    }
}

/*
 * Carries one queue entry's order, address, timestamps, status and handler as plain settable
 * properties for display in forms.
 */
using Fentavan.SplitOrder.CamPostQueues;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.SplitOrder.CamPostQueues.ViewModels
{
    public class CamPostQueueViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }
        public string OrderId { get; set; }
        public string IPAddress { get; set; }
        public DateTime CreationTime { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? UpdateTime { get; set; }
        public CamPostStatus CamPostStatus { get; set; }
        public string Handler { get; set; }
    }
}

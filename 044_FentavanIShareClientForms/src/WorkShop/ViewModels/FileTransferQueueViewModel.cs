/*
 * One queued transfer: batch number, release handler, an optional release date, and UPIs in one
 * string.
 */
using System;

namespace Fentavan.iShare.Client.Forms.WorkShop.ViewModels
{
    public class FileTransferQueueViewModel
    {
        public string PlanNo { get; set; }
        public string ReleaseHandler { get; set; }
        public DateTime? ReleaseDate { get; set; }
        public string UPIs { get; set; }
    }
}

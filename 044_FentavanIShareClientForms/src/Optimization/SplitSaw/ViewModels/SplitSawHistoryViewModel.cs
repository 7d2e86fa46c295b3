/*
 * Holds one split-saw history entry for display: which saw file it was, its split status, when it
 * was imported and started, and an exception message.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.Optimization.SplitSawQueues;

namespace Fentavan.iShare.Client.Forms.Optimization.SplitSaw.ViewModels
{
    public class SplitSawHistoryViewModel
    {
        public string SawFileName { get; set; }
        public SplitStatusType SplitStatusType { get; set; }
        public DateTime ImportTime { get; set; }
        public DateTime StartTime { get; set; }
        public string ExceptionMsg { get; set; }
    }
}

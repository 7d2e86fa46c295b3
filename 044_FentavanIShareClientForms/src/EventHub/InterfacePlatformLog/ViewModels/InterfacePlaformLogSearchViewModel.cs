/*
 * Carries the fields of a log query: key, interface name, a time window and an execution status,
 * the last three nullable so each can stay unset.
 */
using Fentavan.EventHubs.BusinessEventLogs;
using System;

namespace Fentavan.iShare.Client.Forms.EventHub.InterfacePlatformLog.ViewModels
{
    public class InterfacePlaformLogSearchViewModel
    {
        public string Key { get; set; }
        public string InterfaceName { get; set; }
        public DateTime? StartTime { get; set; }
        public EventExecuteStatus? EventExecuteStatus { get; set; }
        public DateTime? EndTime { get; set; }
    }
}

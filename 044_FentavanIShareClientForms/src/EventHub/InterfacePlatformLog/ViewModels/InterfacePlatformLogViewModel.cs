using Fentavan.EventHubs.BusinessEventLogs;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.EventHub.InterfacePlatformLog.ViewModels
{
    public class InterfacePlatformLogViewModel
    {
        [Display(AutoGenerateField =(false))]
        public Guid Id { get; set; }
        public string Key { get; set; }
        public EventExecuteStatus EventExecuteStatus { get; set; }
        /// <summary>
        /// Shows a year-first timestamp with a 24-hour clock down to seconds.
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime CreationTime { get; set; }
        public string Url { get; set; }
        public string InterfaceName { get; set; }
        public string CorrelationId { get; set; }
        public string ExceptionMsg { get; set; }
    }
}

using Fentavan.SplitOrder.OrderQueues;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.OrderLogs
{
    /// <summary>
    /// An order import log entry: the queued import it records and its outcome.
    /// </summary>
    public class OrderLogDto : EntityDto<Guid>
    {
        public string OrderId { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public string FileName { get; set; }
        public string IPAddress { get; set; }
        public string Handler { get; set; }
        public string DataBaseName { get; set; }
        public AutomaticImportXmlStatus AutomaticImportXmlStatus { get; set; }
        public bool IsImportComplete { get; set; }
        public DateTime? ImportCompleteTime { get; set; }
        public string OrderCode { get; set; }
        public string ExceptionMsg { get; set; }
        public string JsonVersion { get; set; }
        /// <summary>The design database's published version at the time of the import.</summary>
        public string PublishVersionName { get; set; }
    }
}

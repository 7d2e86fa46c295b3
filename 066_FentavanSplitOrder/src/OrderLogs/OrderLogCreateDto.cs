using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.SplitOrder.OrderQueues;

namespace Fentavan.SplitOrder.OrderLogs
{
    /// <summary>
    /// An order import log entry to create: the queued import it records and its outcome. Limits as
    /// in OrderLogConsts.
    /// </summary>
    public class OrderLogCreateDto
    {
        [StringLength(OrderLogConsts.OrderIdMaxLength)]
        public string OrderId { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        [StringLength(OrderLogConsts.FileNameMaxLength)]
        public string FileName { get; set; }
        [StringLength(OrderLogConsts.IPAddressMaxLength)]
        public string IPAddress { get; set; }
        [StringLength(OrderLogConsts.HandlerMaxLength)]
        public string Handler { get; set; }
        [StringLength(OrderLogConsts.DataBaseNameMaxLength)]
        public string DataBaseName { get; set; }
        public AutomaticImportXmlStatus AutomaticImportXmlStatus { get; set; }
        public bool IsImportComplete { get; set; }
        public DateTime? ImportCompleteTime { get; set; }
        public string OrderCode { get; set; }
        [StringLength(OrderLogConsts.ExceptionMsgMaxLength)]
        public string ExceptionMsg { get; set; }
        public string JsonVersion { get; set; }
        /// <summary>The design database's server, user and password of the imported order's queue entry.</summary>
        public string ServerName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        /// <summary>The design database's published version at the time of the import.</summary>
        public string PublishVersionName { get; set; }
    }
}

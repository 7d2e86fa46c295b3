/*
 * Two plain transfer objects for JSON rule checking. One is a request carrying the sales order, an
 * optional tenant, a request ID and the JSON text. The other is a log record for one rule run,
 * holding its timing and a timeout flag.
 */
using System;

namespace Fentavan.AssemblyDataAnalysis.Models
{
    public class JsonCheckRequestDto
    {
        public Guid SalesOrderId { get; set; }
        public string SalesOrderNo { get; set; }
        public string OrderId { get; set; }
        public Guid? TenantId { get; set; }
        public string RequestId { get; set; }
        public string Json { get; set; }
    }

    /// <summary>
    /// One entry per rule run; RequestId is a nullable Guid here while the request's RequestId is a
    /// string, so copying one to the other needs a parse.
    /// </summary>
    public class JsonCheckRuleLogDto
    {
        public Guid? RequestId { get; set; }
        public string SalesOrderId { get; set; }
        public string OrderId { get; set; }
        public string JsonVersion { get; set; }
        public string JsonCheckRuleId { get; set; }
        public string Title { get; set; }
        public bool IsTimeout { get; set; }
        public DateTime CheckStartTime { get; set; }
        public DateTime? CheckEndTime { get; set; }

        /// <summary>
        /// Only constructor; the end time may be left out and set when the run finishes.
        /// </summary>
        public JsonCheckRuleLogDto(Guid? requestId, string salesOrderId, string orderId, string jsonVersion, string jsonCheckRuleId, string title, bool isTimeout, DateTime checkStartTime, DateTime? checkEndTime = null)
        {
            RequestId = requestId;
            SalesOrderId = salesOrderId;
            OrderId = orderId;
            JsonVersion = jsonVersion;
            JsonCheckRuleId = jsonCheckRuleId;
            Title = title;
            IsTimeout = isTimeout;
            CheckStartTime = checkStartTime;
            CheckEndTime = checkEndTime;
        }
    }
}

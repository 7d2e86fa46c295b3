/*
 * Returned form of an order queue entry: AuditedEntityDto<Guid> supplies the Guid Id and audit
 * fields. The remaining properties mirror the create and update inputs, without validation
 * attributes or default values.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.OrderQueues
{
    public class OrderQueueDto : AuditedEntityDto<Guid>
    {
        public string OrderId { get; set; }
        public DateTime? UpdateTime { get; set; }
        public DateTime? StartTime { get; set; }
        public string Handler { get; set; }
        public string IPAddress { get; set; }
        /// <summary>
        /// There is no initializer here, so a newly built instance holds the enum's zero value
        /// until it is assigned.
        /// </summary>
        public AutomaticImportXmlStatus AutomaticImportXmlStatus { get; set; }
        public string DatabaseName { get; set; }
        public string ServerName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public ImportFileType ImportFileType { get; set; }
        public int Priority { get; set; }
        public int SequenceNo { get; set; }
        /// <summary>
        /// Holds the whole XML content as a single string.
        /// </summary>
        public string FileXmlContent { get; set; }
        /// <summary>
        /// 文件名
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// XML里面的OrderCode
        /// </summary>
        public string OrderCode { get; set; }
        public string JsonVersion { get; set; }
    }
}

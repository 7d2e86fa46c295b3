/*
 * Label queue setting as returned to callers, with Guid Id and audit times and user ids from
 * AuditedEntityDto<Guid>.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.LabelQueueSettings
{
    public class LabelQueueSettingDto : AuditedEntityDto<Guid>
    {
        public string LabelType { get; set; }
        public string ReportName { get; set; }
        public string PrinterName { get; set; }
        public string IPAddress { get; set; }
        public string ParameterName { get; set; }
    }
}

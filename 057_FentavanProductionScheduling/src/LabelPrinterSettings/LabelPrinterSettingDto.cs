/*
 * Label printer setting as returned to callers. AuditedEntityDto<Guid> adds the Guid Id plus
 * creation and last-modification times and user ids to the editable fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.LabelPrinterSettings
{
    public class LabelPrinterSettingDto : AuditedEntityDto<Guid>
    {
        public string LabelName { get; set; }

        public string ReportName { get; set; }

        public string ReportPrinter { get; set; }

        public bool IsEnable { get; set; }

        public string ParameterName { get; set; }
        public bool IsRfidPrint { get; set; }
        public string RfidSql { get; set; }
        public string RfidFilePath { get; set; }
    }
}

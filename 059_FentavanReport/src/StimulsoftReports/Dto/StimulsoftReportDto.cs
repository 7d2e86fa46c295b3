/*
 * Returned shape of a report: the fields of CreateOrEditStimulsoftReportInput plus CreationTime.
 * ReportType is an int here, while StimulsoftTenantReportDto uses the ReportType enum.
 */
using Fentavan.Report.Reports;
using Volo.Abp.Domain.Entities;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Report.StimulsoftReports.Dto
{
    public class StimulsoftReportDto : EntityDto<Guid>
    {
        public virtual string Name { get; set; }
        public virtual int ReportType { get; set; }
        public DateTime CreationTime { get; set; }
        public bool IsEnabled { get; set; }
        public bool IsDataRowsUnlimited { get; set; }
        public ReportSettingType ReportSettingType { get; set; }
    }
}

/*
 * One input shape for both creating and editing a report. It holds the name, the type number, the
 * enabled and row-limit flags and the setting type, with the Guid Id from EntityDto.
 */
using Fentavan.Report.Reports;
using Volo.Abp.Application.Dtos;
using System;

namespace Fentavan.Report.StimulsoftReports.Dto
{
    public class CreateOrEditStimulsoftReportInput : EntityDto<Guid>
    {
        public virtual string Name { get; set; }
        public virtual int ReportType { get; set; }
        public bool IsEnabled { get; set; }
        public bool IsDataRowsUnlimited { get; set; }
        public ReportSettingType ReportSettingType { get; set; }
        
    }
}

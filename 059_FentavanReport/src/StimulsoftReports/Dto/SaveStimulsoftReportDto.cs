/*
 * Carries a report's name, SQL text and report XML under the Guid Id from EntityDto.
 */
using Volo.Abp.Domain.Entities;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Report.StimulsoftReports.Dto
{
    public class SaveStimulsoftReportDto : EntityDto<Guid>
    {
        public virtual string Name { get; set; }
        public virtual string ReportSql { get; set; }
        public virtual String ReportXml { get; set; }
    }
}

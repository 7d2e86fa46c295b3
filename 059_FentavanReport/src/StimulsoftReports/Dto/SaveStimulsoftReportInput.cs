/*
 * Like SaveStimulsoftReportDto, but it carries an int ReportType in place of the SQL text, next to
 * the name and report XML.
 */
using Volo.Abp.Domain.Entities;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Report.StimulsoftReports.Dto
{
    public class SaveStimulsoftReportInput : EntityDto<Guid>
    {
        public virtual string Name { get; set; }
        public virtual int ReportType { get; set; }
        public virtual String ReportXml { get; set; }
    }
}

/*
 * Carries what a report viewer needs: the report id, optional filter values, and the Stimulsoft
 * child report records they relate to.
 */
using Fentavan.Report.StimulsoftReports.Dto;
using System;
using System.Collections.Generic;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Report.ReportViewer.Model
{
    public class ReportViewModel : ITransientDependency
    {
        /// <summary>
        /// Guid.Empty until set. Filters and the child list stay null unless the three-argument
        /// constructor is used.
        /// </summary>
        public Guid ReportId { get; set; } = Guid.Empty;

        public List<ReportViewFilterModel> Filters { get; set; }

        public List<StimulsoftReportChildDto> StimulsoftReportChildDtos { get; set; }
        public ReportViewModel()
        {
        }
        public ReportViewModel(Guid reportId)
        {
            ReportId = reportId;
        }
        public ReportViewModel(Guid reportId, List<ReportViewFilterModel> filters, List<StimulsoftReportChildDto> stimulsoftReportChildDtos)
        {
            ReportId = reportId;
            Filters = filters;
            StimulsoftReportChildDtos = stimulsoftReportChildDtos;
        }
    }
    public class ReportViewFilterModel 
    {
        public Guid ReportSqlId { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }

        /// <summary>
        /// Takes the SQL id and the bound field name from the child report record and pairs them
        /// with the supplied filter value.
        /// </summary>
        public ReportViewFilterModel(StimulsoftReportChildDto reportChild, string value)
        {
            ReportSqlId = reportChild.ChildReportSqlId;
            Name = reportChild.ChildBindField;
            Value = value;
        }
    }
}

using AutoMapper;
using Fentavan.iShare.Client.Forms.Report.Report.ViewModel;
using Fentavan.Report.StimulsoftReports.Dto;

namespace Fentavan.iShare.Client.Forms.Report
{
    /// <summary>
    /// AutoMapper profile for the report screens: the reports and their SQL executors as the report
    /// list and the SQL manager show and save them, and the filter fields, function buttons, child
    /// reports and format conditions of one SQL executor. Each CreateMap registers one direction.
    /// </summary>
    public class ReportAutoMapperProfile : Profile
    {
        public ReportAutoMapperProfile()
        {
            // The report type travels as an int; the model holds it as its byte-based enum.
            CreateMap<StimulsoftReportDto, ReportModel>().ForMember(m => m.ReportType, o => o.MapFrom(d => (ReportType)d.ReportType));
            CreateMap<ReportModel, CreateOrEditStimulsoftReportInput>().ForMember(i => i.ReportType, o => o.MapFrom(m => (int)m.ReportType));
            CreateMap<SaveStimulsoftReport, SaveStimulsoftReportInput>();

            CreateMap<StimulsoftReportSqlDto, ReportSqlModel>();
            CreateMap<ReportSqlModel, CreateOrEditStimulsoftReportSqlInput>();

            CreateMap<StimulsoftReportFilterFieldInput, ReportFilterFieldModel>();
            CreateMap<ReportFilterFieldModel, StimulsoftReportFilterFieldInput>();
            CreateMap<StimulsoftReportFilterInput, ReportFilterModel>();
            CreateMap<ReportFilterModel, StimulsoftReportFilterInput>();
            CreateMap<StimulsoftReportChildDto, ReportChildModel>();
            CreateMap<ReportChildModel, StimulsoftReportChildDto>();
            CreateMap<StimulsoftReportFormatConditionDto, ReportFormatConditionModel>();
            CreateMap<ReportFormatConditionModel, StimulsoftReportFormatConditionInput>();
        }
    }
}

/*
 * Returned shape of a report SQL query: the fields of CreateOrEditStimulsoftReportSqlInput plus
 * Filter, FilterField, IsDeleted, CreationTime and ReportDataSourceColumns, with the Id from
 * EntityDto.
 */
using Volo.Abp.Domain.Entities;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Report.StimulsoftReports.Dto
{
    public class StimulsoftReportSqlDto : EntityDto<Guid>
    {
        public string Name { get; set; }
        public string Filter { get; set; }
        public string FilterField { get; set; }
        public string ReportSql { get; set; }
        public bool FirstNoDisplay { get; set; }
        public bool IsSupportFunction { get; set; }
        public string PrintReportSql { get; set; }
        public string FieldKey { get; set; }
        public string Printer { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsEnabled { get; set; }
        public DateTime CreationTime { get; set; }

        public Guid ReportId { get; set; }
        public bool EnableSumFileld { get; set; }
        public string SumFields { get; set; }
        /// <summary>
        /// Held here as a single string, while ReportDataSourcesDto carries its columns as a list
        /// of ReportDataSourceColumnsDto.
        /// </summary>
        public string ReportDataSourceColumns { get; set; }
        public int SequenceNo { get; set; }

        public bool CheckMultipleParameter { get; set; }
    }
}

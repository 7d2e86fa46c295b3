/*
 * Input for creating or editing one SQL query of a report. It derives from ABP's ExtensibleObject,
 * so extra properties can travel in its ExtraProperties dictionary beyond the declared ones.
 */
using Volo.Abp.ObjectExtending;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Report.StimulsoftReports.Dto
{
    public class CreateOrEditStimulsoftReportSqlInput : ExtensibleObject
    {
        /// <summary>
        /// Name and ReportSql are the only fields that validation requires.
        /// </summary>
        [Required]
        public string Name { get; set; }
        [Required]
        public string ReportSql { get; set; }
        public bool FirstNoDisplay { get; set; }
        public bool IsSupportFunction { get; set; }
        public bool IsEnabled { get; set; }

        /// <summary>
        /// Id is declared here and not inherited, because the base class is ExtensibleObject, not
        /// EntityDto.
        /// </summary>
        public Guid ReportId { get; set; }
        public Guid Id { get; set; }
        public string PrintReportSql { get; set; }
        public string FieldKey { get; set; }
        public string Printer { get; set; }
        public bool EnableSumFileld { get; set; }
        public string SumFields { get; set; }
        public int SequenceNo { get; set; }
        public bool CheckMultipleParameter { get; set; }
    }
}

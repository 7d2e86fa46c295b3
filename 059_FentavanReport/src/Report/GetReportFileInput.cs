/*
 * Extends the report list query with what a file export needs: a file name, an export format held
 * as an int, and name/value filter pairs.
 */
using Fentavan.Report.StimulsoftReports.Dto;
using Volo.Abp.Domain.Entities;
using System.Collections.Generic;

namespace Fentavan.Report.Report
{
    public class GetReportFileInput : GetStimulsoftReportInput 
    {
        public string FileName { get; set; }
        public int StiExportFormat { get; set; }

        /// <summary>
        /// 前端传过来的视图参数
        /// </summary>
        public List<Volo.Abp.NameValue> FilterFields { get; set; }
    }
}

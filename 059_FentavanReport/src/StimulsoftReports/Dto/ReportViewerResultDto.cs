/*
 * Viewer result for DataContract serialization. The DataMember names set the lower-case keys
 * success, notice, columns, rows and types. Rows is a jagged array that holds one string array per
 * row.
 */
using System.Runtime.Serialization;
using Volo.Abp.Domain.Entities;

namespace Fentavan.Report.StimulsoftReports.Dto
{
    [DataContract]
    public class ReportViewerResultDto
    {
        [DataMember(Name = "success")]
        public bool Success { get; set; }

        [DataMember(Name = "notice")]
        public string Notice { get; set; }

        [DataMember(Name = "columns")] 
        public string[] Columns { get; set; }
        
        [DataMember(Name = "rows")] 
        public string[][] Rows { get; set; }

        [DataMember(Name = "types")] 
        public string[] Types { get; set; }
    }
}

/*
 * Carries the text of one SQL command as input.
 */
namespace Fentavan.Report.StimulsoftReports.Dto
{
    public class GetReportSqlInput
    { 
        public string SqlCommand { get; set; }
    }
}

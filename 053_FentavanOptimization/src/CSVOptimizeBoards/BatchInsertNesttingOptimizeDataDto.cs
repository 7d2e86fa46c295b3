/*
 * Bundles one plan's report rows, grouped into one list per report kind, together with the plan
 * number, so a whole batch travels as a single input object.
 */
using System.Collections.Generic;

namespace Fentavan.Optimization.CSVOptimizeBoards
{
    public class BatchInsertNesttingOptimizeDataDto
    {
        /// <summary>
        /// No list is initialized here, so any list the sender leaves out stays null.
        /// </summary>
        public List<ABatchReportDto> ABatchReportList { get; set; }
        public List<ABoardMatReportDto> ABoardMatReportList { get; set; }
        public List<ACuttingPictureReportDto> ACuttingPictureReportList { get; set; }
        public List<ADistributionReportDto> ADistributionReportList { get; set; }
        public List<AMachineWorkingTimeReportDto> AMachineWorkingTimeReportList { get; set; }
        public List<AMatReportDto> AMatReportList { get; set; }
        public List<ARemnantReportDto> ARemnantReportList { get; set; }
        public List<HeaderInfoDto> AheaderInfoList { get; set; }
        public string PlanNo { get; set; }
    }
}

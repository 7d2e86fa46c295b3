/*
 * Carries one plan's file, its parts, a board DTO and a list of per-file optimization and saw
 * parameter pairs, which together describe the runs to perform.
 */
using System.Collections.Generic;
using Fentavan.Optimization.Boards;

namespace Fentavan.Optimization.CsvMultitaskOptimizations
{
    public class ReceiveCsvMulteTaskOptimizationsDto
    {
        public string PlanNo { get; set; }
        public string FileName { get; set; }
        public string Parts { get; set; }
        public ReandCutRiteBoardDto ReandCutRiteBoardDto { get; set; }
        /// <summary>
        /// Each entry names a file with the OptParams and SawParams strings for it. The list is
        /// null unless sent.
        /// </summary>
        public List<ReceiveCsvMultitaskOptimizations> ReceiveCsvMultitaskOptimizationsData { get; set; }
    }

 
    public class ReceiveCsvMultitaskOptimizations
    {
        public string FileName { get; set; }
        public string OptParams { get; set; }
        public string SawParams { get; set; }
    }
}

/*
 * Holds one row of a machine working-time report, with all columns stored as strings and labelled
 * through DisplayName. The two count columns carry distinct labels, the second with a (2) suffix,
 * so label-based column matching can tell them apart.
 */
using System.ComponentModel;

namespace Fentavan.Optimization.CSVOptimizeBoards
{
    public class AMachineWorkingTimeReportDto
    {
        [DisplayName("运行索引")]
        public string RuningIndex { get; set; }
        [DisplayName("数量")]
        public string Num { get; set; }
        [DisplayName("说明")]
        public string PieceExplain { get; set; }
        [DisplayName("数量 (2)")]
        public string Num2 { get; set; }
        [DisplayName("锯机")]
        public string SawMaching { get; set; }
        [DisplayName("加工")]
        public string Product { get; set; }
        [DisplayName("封边带")]
        public string Edgeband { get; set; }
        [DisplayName("线")]
        public string Line { get; set; }
    }
}

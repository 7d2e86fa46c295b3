/*
 * Holds one row of the per-material summary for a run: piece quantities and measures, board usage,
 * cycles, patterns, time, cost, and sheet and remnant totals in metric and imperial units. Every
 * column is a string, so the metric and imperial pairs are stored as given. Nothing here derives
 * one unit from the other or checks that the pair agrees. DisplayName labels supply the column
 * headers.
 */
using System.ComponentModel;

namespace Fentavan.Optimization.CSVOptimizeBoards
{
    public class AMatReportDto
    {
        [DisplayName("运行索引")]
        public string RuningIndex { get; set; }
        [DisplayName("材料索引")]
        public string MatIndex { get; set; }
        [DisplayName("工件 数量")]
        public string PieceNum { get; set; }
        [DisplayName("工件 m")]
        public string PieceM { get; set; }
        [DisplayName("工件 m2")]
        public string PieceM2 { get; set; }
        [DisplayName("工件 m3")]
        public string PieceM3 { get; set; }
        [DisplayName("板材 数量")]
        public string BoardMatNum { get; set; }
        [DisplayName("板材 m2")]
        public string BoardMatArea { get; set; }
        [DisplayName("板材 m3")]
        public string BoardMatM3 { get; set; }
        [DisplayName("Cyc")]
        public string Cyc { get; set; }
        [DisplayName("图案")]
        public string PatternNum { get; set; }
        [DisplayName("时间 小时")]
        public string TimeHour { get; set; }
        [DisplayName("费用")]
        public string Cost { get; set; }
        [DisplayName("Av 废料")]
        public string AvWaste { get; set; }
        [DisplayName("材料")]
        public string Mat { get; set; }
        [DisplayName("张数 数量")]
        public string SheetNum { get; set; }
        [DisplayName("张数 m2")]
        public string SheetM2 { get; set; }
        [DisplayName("张数 平方英尺")]
        public string SheetSquareFoot { get; set; }
        [DisplayName("张数 m3")]
        public string SheetNumM3 { get; set; }
        [DisplayName("张数 立方英尺")]
        public string SheetNumCubicFoot { get; set; }
        [DisplayName("余料 数量")]
        public string RenmantNum { get; set; }
        [DisplayName("余料 m2")]
        public string RenmantM2 { get; set; }
        [DisplayName("余料 平方英尺")]
        public string RenmantSquareFoot { get; set; }
        [DisplayName("余料 m3")]
        public string RenmantM3 { get; set; }
        [DisplayName("余料 立方英尺")]
        public string RenmantCubicFoot { get; set; }
        /// <summary>
        /// This suffix uses full-width parentheses, unlike the ASCII "(2)" in the other report
        /// rows. Label matching must use these exact characters to find the column.
        /// </summary>
        [DisplayName("Av 废料（2）")]
        public string AvWaste2 { get; set; }
        [DisplayName("Av 余料")]
        public string AvRenanment { get; set; }
        [DisplayName("Av 板材利用率")]
        public string AvBoardAvailability { get; set; }
    }
}

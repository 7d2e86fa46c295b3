/*
 * Holds one row of a piece-distribution report. For each run and material, it lists a piece with
 * its count, size, total, edge band and place in the cutting pictures. Every field is a string
 * with a DisplayName column label.
 */
using System.ComponentModel;

namespace Fentavan.Optimization.CSVOptimizeBoards
{
    public class ADistributionReportDto
    {
        [DisplayName("运行索引")]
        public string RuningIndex { get; set; }
        [DisplayName("材料索引")]
        public string MatIndex { get; set; }
        [DisplayName("数量")]
        public string Num { get; set; }
        [DisplayName("工件 / 说明")]
        public string PieceExplain { get; set; }
        [DisplayName("长度 mm")]
        public string Length { get; set; }
        [DisplayName("宽度 mm")]
        public string Width { get; set; }
        [DisplayName("总共")]
        public string TotalNum { get; set; }
        [DisplayName("封边带")]
        public string Edgeband { get; set; }
        [DisplayName("工件/据切图")]
        public string PieceIndexOfCuttingPic { get; set; }
    }
}

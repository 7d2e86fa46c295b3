/*
 * Holds one row of a remnant report for a run and material: each remnant's count, size, total,
 * area and cost figures, plus a count of remnants per pattern. All columns are strings labelled by
 * DisplayName. Area, cost per m2 and total cost are stored as text, with no arithmetic linking
 * them.
 */
using System.ComponentModel;

namespace Fentavan.Optimization.CSVOptimizeBoards
{
    public class ARemnantReportDto
    {
        [DisplayName("运行索引")]
        public string RuningIndex { get; set; }
        [DisplayName("材料索引")]
        public string MatIndex { get; set; }
        [DisplayName("数量")]
        public string Num { get; set; }
        [DisplayName("说明")]
        public string PieceExplain { get; set; }
        [DisplayName("长度 mm")]
        public string Length { get; set; }
        [DisplayName("宽度 mm")]
        public string Width { get; set; }
        [DisplayName("总共")]
        public string Total { get; set; }
        [DisplayName("面积 m2")]
        public string AreaM2 { get; set; }
        [DisplayName("费用 m2")]
        public string CostM2 { get; set; }
        [DisplayName("总共 费用")]
        public string TotalCost { get; set; }
        [DisplayName("费用/余料")]
        public string CostRenmant { get; set; }
        [DisplayName("每个图案的余料数")]
        public string RenmantNumOfEveryPartten { get; set; }
    }
}

/*
 * Holds one row of a board-material report, keyed by the run index and material index columns that
 * the other report rows here also carry. All values are strings, so the millimetre lengths, metre
 * lengths and costs stay as text exactly as supplied. Nothing here converts between the mm and m
 * columns or checks that they agree.
 */
using System.ComponentModel;

namespace Fentavan.Optimization.CSVOptimizeBoards
{
    public class ABoardMatReportDto
    {
        [DisplayName("运行索引")]
        public string RuningIndex { get; set; }
        [DisplayName("材料索引")]
        public string MatIndex { get; set; }
        [DisplayName("数量")]
        public string Num { get; set; }
        [DisplayName("板材")]
        public string BoardMat { get; set; }
        [DisplayName("长度 mm")]
        public string Length { get; set; }
        [DisplayName("宽度 mm")]
        public string Width { get; set; }
        [DisplayName("信息")]
        public string Message { get; set; }
        [DisplayName("数量 库存")]
        public string StockNum { get; set; }
        [DisplayName("数量 使用")]
        public string UsedNum { get; set; }
        [DisplayName("长度 m")]
        public string LengthM { get; set; }
        [DisplayName("面积 m2")]
        public string AreaM2 { get; set; }
        [DisplayName("费用 m2")]
        public string CostM2 { get; set; }
        [DisplayName("总共 费用")]
        public string SUMCost { get; set; }
        [DisplayName("板材 参数")]
        public string BoardMatParameter { get; set; }
        [DisplayName("费用 / 板材")]
        public string BoardMatCost { get; set; }
    }
}

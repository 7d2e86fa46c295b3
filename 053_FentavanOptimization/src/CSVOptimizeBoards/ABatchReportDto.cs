/*
 * Holds one row of a per-run batch summary report. Every column is a string, so values pass
 * through as text with no parsing, unit conversion or range check. Each property carries a
 * DisplayName attribute with a Chinese label. Reflection-based consumers, such as grids or
 * column-mapping exporters, can read that label in place of the property name.
 */
using System.ComponentModel;

namespace Fentavan.Optimization.CSVOptimizeBoards
{
    public class ABatchReportDto
    {
        [DisplayName("运行索引")]
        public string RuningIndex { get; set; }
        [DisplayName("运行")]
        public string RuningName { get; set; }
        [DisplayName("工件 文件")]
        public string WorkPieceFile { get; set; }
        [DisplayName("已生产的工件 m2")]
        public string ProductPiecesArea { get; set; }
        [DisplayName("板材 m2")]
        public string BoardMatArea { get; set; }
        [DisplayName("分开 时间")]
        public string SparateTime { get; set; }
        [DisplayName("图案 费用")]
        public string PatternCost { get; set; }
        [DisplayName("数量 工件")]
        public string PieceNum { get; set; }
        [DisplayName("数量 板材")]
        public string BoardMatNum { get; set; }
        [DisplayName("数量 图案")]
        public string PatternNum { get; set; }
        [DisplayName("数量 Cyc")]
        public string CycNum { get; set; }
        [DisplayName("废料（板材）的%")]
        public string WastePrecent { get; set; }
        [DisplayName("辅材 费用")]
        public string SecondarySteelCost { get; set; }
        [DisplayName("分开 数值")]
        public string SparateNumber { get; set; }
        [DisplayName("使用的板材")]
        public string UsedBoardMatNum { get; set; }
        [DisplayName("使用的余料")]
        public string UsedRenmantNum { get; set; }
        /// <summary>
        /// This label differs from the earlier waste-percent label only by its (2) suffix. Code
        /// that matches columns by label needs that exact text to keep the two columns apart.
        /// </summary>
        [DisplayName("废料（板材）的%(2)")]
        public string WasteBoardMatPrecent2 { get; set; }
        [DisplayName("Av 余料")]
        public string AvRenmantArea { get; set; }
        [DisplayName("Av 板材利用率")]
        public string AvBoardAvailability { get; set; }
        [DisplayName("生成的余料数 数量")]
        public string ProductRenmantNum { get; set; }
    }
}

/*
 * Holds one row of a cutting-pattern report: the pattern's board, its size, waste, cycle and saw
 * counts, and its time figures. Like the other report rows, it is a plain set of string properties
 * whose DisplayName labels name the columns. The run index and material index tie each row to a
 * run and a material.
 */
using System.ComponentModel;

namespace Fentavan.Optimization.CSVOptimizeBoards
{
    public class ACuttingPictureReportDto
    {
        [DisplayName("运行索引")]
        public string RuningIndex { get; set; }
        [DisplayName("材料索引")]
        public string MatIndex { get; set; }
        [DisplayName("图案 数量")]
        public string PatternNum { get; set; }
        [DisplayName("板材 代号")]
        public string BoardMatMark { get; set; }
        [DisplayName("长度 mm")]
        public string Length { get; set; }
        [DisplayName("宽度 mm")]
        public string Width { get; set; }
        [DisplayName("废料 %")]
        public string WastePrecent { get; set; }
        [DisplayName("板材 数量")]
        public string BoardMatNum { get; set; }
        [DisplayName("数量 Cyc")]
        public string CycNum { get; set; }
        [DisplayName("数量 纵锯")]
        public string RipSawingNum { get; set; }
        [DisplayName("数量 横截")]
        public string CrossSawingNum { get; set; }
        [DisplayName("周期 分钟")]
        public string CycMinute { get; set; }
        /// <summary>
        /// Hours appear as text in three columns: total, separate and CNC. Nothing here derives
        /// them from the per-cycle minutes column or keeps them consistent with it.
        /// </summary>
        [DisplayName("总共 小时")]
        public string TotolHour { get; set; }
        [DisplayName("开启 工件")]
        public string StartPiece { get; set; }
        [DisplayName("锯切 参考信息")]
        public string SawCuttingMessage { get; set; }
        [DisplayName("分开 小时")]
        public string SparateHour { get; set; }
        [DisplayName("CNC加工 小时")]
        public string CNCWorkHour { get; set; }
        [DisplayName("板材利用率")]
        public string BoardAvailability { get; set; }
    }
}

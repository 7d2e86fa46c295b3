namespace Fentavan.iShare.Client.Forms.Optimization.FillOptimization.ViewModels
{
    /// <summary>
    /// Counts and rates after a fill. Every value is nullable, so null can mean "not measured",
    /// which is distinct from 0.
    /// </summary>
    public class LogRecord
    {
        /// <summary>
        /// C件填充个数
        /// </summary>
        public int? FillCPartNum { get; set; }
        /// <summary>
        /// 条料填充个数
        /// </summary>
        public int? FillStripNum { get; set; }
        /// <summary>
        /// 标准件填充个数
        /// </summary>
        public int? FillStandardNum { get; set; }
        /// <summary>
        /// 优化后利用率
        /// </summary>
        public decimal? BoardsUtilizationFillAfter { get; set; }
        /// <summary>
        /// 利用率提高
        /// </summary>
        public decimal? BoardsUtilizationDIF { get; set; }
    }
}

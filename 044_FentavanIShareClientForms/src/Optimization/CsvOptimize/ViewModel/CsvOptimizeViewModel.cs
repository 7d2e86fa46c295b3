namespace Fentavan.iShare.Client.Forms.Optimization.CsvOptimize.ViewModel
{
    /// <summary>
    /// 生成Run文件视图模型
    /// </summary>
    public class CsvOptimizeViewModel
    {
        /// <summary>
        /// CSV文件名
        /// </summary>
        public string CsvFileName { get; set; }

        /// <summary>
        /// CSV文件创建的时间
        /// </summary>
        public string CsvCreateTime { get; set; }
    }
}

namespace Fentavan.Optimization.Settings
{
    /// <summary>
    /// Upload locations, batch numbering and cost options for the optimization engine.
    /// </summary>
    public class OptimizationEngineSettingsDto
    {
        /// <summary>
        /// CSV上传目录
        /// </summary>
        public string CsvUploadPath { get; set; }
        /// <summary>
        /// 排样文件上传路径
        /// </summary>
        public string SawUploadPath { get; set; }

              
        /// <summary>
        /// rygperty压缩文件上传路径
        /// </summary>
        public string CsvBdxZipUploadPath { get; set; }

        /// <summary>
        /// 锯切文件压缩文件上传路径
        /// </summary>
        public string SawZipUploadPath { get; set; }
        /// <summary>
        /// 批次号前缀
        /// </summary>
        public string AllocationNumberPrefix { get; set; }
        /// <summary>
        /// 分配批次号开始号
        /// </summary>
        public int AssignStartingNumber { get; set; }
        /// <summary>
        /// 轮询优化时间（单位 秒）
        /// </summary>
        public int PollingSecond { get; set; }
        /// <summary>
        /// 将大板成本设置为小板成本
        /// </summary>
        public bool IsSetBigboardCost { get; set; }
        /// <summary>
        /// 坐标余料记录到库存数据中
        /// </summary>
        public bool IsCoordinateRemaining { get; set; }
        /// <summary>
        /// 修改大板成本数据为小板成本
        /// </summary>
        public float BigboardCostSetForCR { get; set; }
        /// <summary>
        /// 优化引擎中心数据库连接
        /// </summary>
        public string Oppen_DatabaseLink { get; set; }
        /// <summary>
        /// 开启锯切过量检查
        /// </summary>
        public bool IsAnalyzeSAWOverproduction { get; set; }
        /// <summary>
        /// 锯切解析只读取标准字段
        /// </summary>
        public bool IsSawOnlyReadStandardFields { get; set; }


    }
}

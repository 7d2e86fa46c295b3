namespace Fentavan.Optimization.Settings
{
    /// <summary>
    /// Filling limits: strips shorter than MinLengthOfStrip and leftover areas outside the allowed
    /// length and width are not filled.
    /// </summary>
    public class FillOptimizationSettingsDto
    {
        /// <summary>
        /// 最小条料
        /// </summary>
        public float MinLengthOfStrip { get; set; }
        /// <summary>
        /// 剩余优化长度
        /// </summary>
        public float AllowFillingRangeLength { get; set; }
        /// <summary>
        /// 剩余优化宽度
        /// </summary>
        public float AllowFillingRangeWidth { get; set; }
        /// <summary>
        /// 导入文件分隔符
        /// </summary>
        public string ImportFileSeparator { get; set; }

        /// <summary>
        /// 排样文件超时时间
        /// </summary>
        public string TimeoutSetting { get; set; }
    }
}

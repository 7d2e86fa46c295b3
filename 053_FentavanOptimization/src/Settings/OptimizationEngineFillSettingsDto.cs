namespace Fentavan.Optimization.Settings
{
    /// <summary>
    /// Limits on the leftover before and after filling: a leftover only becomes an offcut when its
    /// sides fall between the min and max values.
    /// </summary>
    public class OptimizationEngineFillSettingsDto
    {
        /// <summary>
        /// 最小条料
        /// </summary>
        public virtual float MinLengthOfStrips { get; set; }
        /// <summary>
        /// 条料作为整料
        /// </summary>
        public virtual bool IsStripForMaterial { get; set; }
        /// <summary>
        /// 填充剩余长度 – 生成余料的最小边
        /// </summary>
        public virtual float MinLengthRemainingBefore { get; set; }
        /// <summary>
        /// 填充剩余长度 – 生成余料的最大边
        /// </summary>
        public virtual float MaxLengthRemainingBefore { get; set; }
        /// <summary>
        /// 填充剩余长度 – 剩余板的最小边
        /// </summary>
        public virtual float MinLengthRemainingAfter { get; set; }
        /// <summary>
        /// 填充剩余宽度 – 剩余板的最小边
        /// </summary>
        public virtual float MinWidthRemainingAfter { get; set; }
        /// <summary>
        /// 填充剩余宽度 – 生成余料的最小边
        /// </summary>
        public virtual float MinWidththRemainingBefore { get; set; }
        /// <summary>
        /// 填充剩余宽度 – 生成余料的最大边
        /// </summary>
        public virtual float MaxWidthRemainingBefore { get; set; }
        /// <summary>
        /// 锯路文件路径（锯路文件填充后的路径）
        /// </summary>
        public virtual string SawPathAfterFilling { get; set; }
        /// <summary>
        /// 填充超时时间（必须保证文件存储在用户名文件夹）
        /// </summary>
        public virtual int FillTimeoutPeriod { get; set; }
        /// <summary>
        /// Excel 图片插入 – 锯路位置
        /// </summary>
        public virtual int SawUpiPosition { get; set; }
        /// <summary>
        /// Excel 图片插入 – .csv UPI的位置
        /// </summary>
        public virtual int UpiCsvPosition { get; set; }
        /// <summary>
        /// PRIORITY的位置
        /// </summary>
        public virtual int PRIORITYPositionText { get; set; }
        /// <summary>
        /// 是否启用填充功能
        /// </summary>
        public virtual bool IsFill { get; set; }
        /// <summary>
        /// 是否保存图片
        /// </summary>
        public virtual bool IsSavePic { get; set; }
        /// <summary>
        /// 填条料
        /// </summary>
        public int FillStripCondition { get; set; }
    }
}

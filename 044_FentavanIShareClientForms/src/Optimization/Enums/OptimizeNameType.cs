namespace Fentavan.iShare.Client.Forms.Optimization.Enums
{
    /// <summary>
    /// 优化名称
    /// </summary>
    public enum OptimizeNameType
    {
        /// <summary>
        /// 文件名 + 流水号
        /// </summary>
        FileNameAndSerialNumber,
        /// <summary>
        /// 文件名 + 类别
        /// </summary>
        FileNameAndcategory,
        /// <summary>
        /// 分配 + 流水号
        /// </summary>
        AllocationAndSerialNumber,
    }
}

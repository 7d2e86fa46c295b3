namespace Fentavan.iShare.Client.Forms.Optimization.Enums
{
    /// <summary>
    /// 余料属性类型枚举
    /// </summary>
    public enum RemainingAttributeType
    {
        /// <summary>
        /// 优化名+流水号
        /// </summary>
        OptimizeNameAndSerialNumber,

        /// <summary>
        /// 材料代码+流水号
        /// </summary>
        MaterialCodeAndSerialNumber,
        /// <summary>
        /// 板件代码+流水号
        /// </summary>
        PlateCodeAndSerialNumber,
    }
}

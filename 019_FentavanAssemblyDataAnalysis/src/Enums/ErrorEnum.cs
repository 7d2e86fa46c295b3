namespace Fentavan.AssemblyDataAnalysis.Enums
{
    /// <summary>
    /// 警告
    /// </summary>
    public enum ErrorEnum
    {
        /// <summary>
        /// 排钻报警
        /// </summary>
        HardwareCollision = 0,
        /// <summary>
        /// 铣刀报警
        /// </summary>
        PlateCollision,
        /// <summary>
        /// 挤压报警
        /// </summary>
        Contractive,
        /// <summary>
        /// 水平打孔报警
        /// </summary>
        HoleOrientation,
        /// <summary>
        /// 超大委托件
        /// </summary>
        Oversize
    }
}

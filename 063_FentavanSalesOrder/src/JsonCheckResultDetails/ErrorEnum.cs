namespace Fentavan.SalesOrder.JsonCheckResultDetails
{
    /// <summary>
    /// 错误枚举
    /// </summary>
    public enum ErrorEnum
    {
        /// <summary>
        /// 硬体碰撞
        /// </summary>
        HardwareCollision,
        /// <summary>
        /// 板件碰撞
        /// </summary>
        PlateCollision,
        /// <summary>
        /// 违规
        /// </summary>
        Contractive,
        /// <summary>
        /// 错孔方向
        /// </summary>
        HoleOrientation,
        /// <summary>
        /// 超尺寸
        /// </summary>
        Oversize,
    }
}

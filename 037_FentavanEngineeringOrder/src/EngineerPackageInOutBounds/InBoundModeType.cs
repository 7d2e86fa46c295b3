namespace Fentavan.EngineeringOrder.EngineerPackageInOutBounds
{
    /// <summary>
    /// Implicit values: Bin is 0 and Tray is 1.
    /// </summary>
    public enum InBoundModeType
    {
        /// <summary>
        /// 料箱
        /// </summary>
        Bin,

        /// <summary>
        /// 托盘
        /// </summary>
        Tray
    }
}

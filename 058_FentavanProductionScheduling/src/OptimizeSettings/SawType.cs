namespace Fentavan.ProductionScheduling.OptimizeSettings
{
    /// <summary>
    /// 拍锯类型
    /// </summary>
    public enum SawType
    {
        /// <summary>
        /// Values start at 4, so the default of 0 matches no member.
        /// </summary>
        CAD4 = 4,
        CAD5 = 5
    }
}

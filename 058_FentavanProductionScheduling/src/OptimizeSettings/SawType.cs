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
        CAD5 = 5,
        /// <summary>
        /// The saw kinds the optimisation services test for: a child-part saw run exported for the
        /// small saw (KdxW4ChildParts), and the two kinds whose saw files are signed.
        /// </summary>
        KdxW4ChildParts = 6,
        CutRite2020 = 7,
        GpdQxy = 8
    }
}

namespace Fentavan.Package.PackageRules
{
    /// <summary>
    /// 非同厚度货架异常包裹处理
    /// </summary>
    public enum NoSameThickShelfType
    {
        /// <summary>
        /// 非同厚度包裹打包一个重量超重的包
        /// pkr133打包时非同厚度超过20Kg按超重处理。参数代码：OVERWGT  参数值：超重标记
        /// OSPKR71后台包裹处理参数，对于订单非同厚度的包裹进行调整增删明细，保证按货架厚度做超强不超体，参数数值大于1，即自动调整有效，即便参数有其他值，
        /// </summary>
        AdjustDifferentThicknesses,

        /// <summary>
        /// 非同厚度重新生成包裹
        /// 遇非同厚度包裹，按此订单重新进行规则打包，打包后如仍有非同厚度包裹，则非同厚度的包裹打包成功，但要做好标记。参数代码：OVERWGT  参数值：超重标记
        /// </summary>
        ReOptimizeDifferentThicknesses
    }
}

namespace Fentavan.Package.GeneratePackageRuleDetails
{
    /// <summary>
    /// Values follow declaration order from 0; reordering changes stored meanings.
    /// </summary>
    public enum GenerateRuleMode
    {
        /// <summary>
        /// 订单打包模式
        /// </summary>
        OrderMode,
        /// <summary>
        /// 舍货单打包
        /// </summary>
        SalesOrderMode,

        /// <summary>
        /// 小五金打包
        /// </summary>
        SmallHardwarePackage
    }
}

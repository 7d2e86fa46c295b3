namespace Fentavan.EngineeringOrder.ProofingOrderPackageDetails
{

    /// <summary>
    /// 扫描类型
    /// </summary>
    public enum ScanType
    {
        /// <summary>
        /// 自动扫描
        /// </summary>
        AutoScan,
        /// <summary>
        /// 手工扫描
        /// </summary>
        ManualScan,
        /// <summary>
        /// 未知
        /// </summary>
        Unknow
    }
}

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
        Unknow,
        /// <summary>
        /// The scan sources the engineering packing screen records: a part filled in by automatic
        /// packing, a package or part code scanned, and a scan started by the button or the Enter key.
        /// </summary>
        AutoType,
        PackageScan,
        PartScan,
        ByButton,
        ByKeyPress
    }
}

namespace Fentavan.Package.PackageDetails
{
    /// <summary>
    /// 扫描类型
    /// </summary>
    public enum ScanType
    {
        /// <summary>
        /// 自动上架
        /// </summary>
        AutoScan,

        /// <summary>
        /// 手工上架
        /// </summary>
        ManualScan,

        /// <summary>
        /// Value 2 is the fallback for scans that are neither automatic nor manual.
        /// </summary>
        Unknow,

        // How a scan reached the package scan screens (set by their ScanAsync callers and read
        // back from the scanned details), after the three stored values above.
        Manual,
        GoOffStage,
        ScanCapture,
        PackageScan,
        ManualEntry,
        InputBox,
        Text,
        SerialPort,
        Button
    }
}

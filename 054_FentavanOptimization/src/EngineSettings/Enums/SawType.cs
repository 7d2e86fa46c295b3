namespace Fentavan.Optimization.EngineSettings.Enums
{
    /// <summary>
    /// 锯切类型
    /// </summary>
    public enum SawType
    {
        /// <summary>
        /// The values are set explicitly; 0 is Unknown.
        /// </summary>
        CAD4 = 4,
        CAD5 = 5,
        /// <summary>
        /// Not set (an APS workstation's saved setting).
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// A HOLZ-HER saw: its saw files are signed.
        /// </summary>
        HOLZ_HER = 6,
        /// <summary>
        /// The machining-centre saw format (n_saw output).
        /// </summary>
        MachiningCenterSawFormat = 7,
    }
}

namespace Fentavan.Optimization.EngineSettings.Enums
{
    /// <summary>
    /// 锯切类型
    /// </summary>
    public enum SawType
    {
        /// <summary>
        /// The values are set explicitly to 4 and 5, so there is no member with value 0 and a
        /// default SawType is not one of the named values.
        /// </summary>
        CAD4 = 4,
        CAD5 = 5,
    }
}

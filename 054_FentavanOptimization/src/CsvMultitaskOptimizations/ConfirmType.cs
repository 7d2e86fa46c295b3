namespace Fentavan.Optimization.CsvMultitaskOptimizations
{
    /// <summary>
    /// 确认类型
    /// </summary>
    public enum ConfirmType
    {
        /// <summary>
        /// None is 0 and is the default until a row is confirmed manually or by the system.
        /// </summary>
        None,
        
        /// <summary>
        /// 手动确认
        /// </summary>
        ManMade,

        /// <summary>
        /// 系统确认
        /// </summary> 
        SystemMade
    }
}

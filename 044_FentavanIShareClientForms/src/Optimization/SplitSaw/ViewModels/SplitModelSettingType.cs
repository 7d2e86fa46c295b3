namespace Fentavan.iShare.Client.Forms.Optimization.SplitSaw.ViewModels
{
    /// <summary>
    /// 拆分模式参数类型
    /// </summary>
    public enum SplitModelSettingType
    {
        /// <summary>
        /// 允许分配优先级
        /// </summary>
        EnableAllocationPriority,

        /// <summary>
        /// 启用容量共享
        /// </summary>
        EnableCapacitySharing,
    }
}

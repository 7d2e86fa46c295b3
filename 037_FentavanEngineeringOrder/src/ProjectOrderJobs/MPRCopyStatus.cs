namespace Fentavan.EngineeringOrder.ProjectOrderJobs
{
    /// <summary>
    /// MPR文件发送离线档案虚拟机磁盘状态枚举
    /// </summary>
    public enum MPRCopyStatus
    {
        /// <summary>
        /// 未拷贝
        /// </summary>
        NotCopied,
        /// <summary>
        /// 拷贝中
        /// </summary>
        Copying,
        /// <summary>
        /// 拷贝完成
        /// </summary>
        CopyComplete,
        /// <summary>
        /// 拷贝失败
        /// </summary>
        CopyFail
    }
}

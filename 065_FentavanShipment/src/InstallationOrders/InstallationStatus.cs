namespace Fentavan.Shipment.InstallationOrders
{
    /// <summary>
    /// The first ten ordinals match InstallationPackageStatus; FinallyInstallAcceptComplete (10)
    /// exists only here.
    /// </summary>
    public enum InstallationStatus
    {
        /// <summary>
        /// 未安装
        /// </summary>
        NotStarted,
        /// <summary>
        /// 安装中
        /// </summary>
        InProgress,
        /// <summary>
        /// 安装异常
        /// </summary>
        Exception,
        /// <summary>
        /// 已安装
        /// </summary>
        Completed,
        /// <summary>
        /// 已验收
        /// </summary>
        Accepted,
        /// <summary>
        /// 验收不通过
        /// </summary>
        Unaccepted,
        /// <summary>
        /// 安装异常已解决
        /// </summary>
        ExceptionSolved,
        /// <summary>
        /// 安装异常待确认
        /// </summary>
        ExceptionHistory,
        /// <summary>
        /// 验收不通过已解决
        /// </summary>
        UnacceptedSolved,
        /// <summary>
        /// 验收不通过待确认
        /// </summary>
        UnacceptedHistory,
        /// <summary>
        /// 最终安装验收完成
        /// </summary>
        FinallyInstallAcceptComplete
    }
}

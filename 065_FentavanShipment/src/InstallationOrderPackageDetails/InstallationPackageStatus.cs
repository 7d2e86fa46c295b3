namespace Fentavan.Shipment.InstallationOrderPackageDetails
{
    /// <summary>
    /// Ordinals 0 to 9 match the same members of InstallationStatus; keep both enums in step.
    /// </summary>
    public enum InstallationPackageStatus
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
        UnacceptedHistory
    }
}

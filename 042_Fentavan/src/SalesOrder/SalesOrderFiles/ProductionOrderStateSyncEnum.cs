namespace Fentavan.SalesOrder.SalesOrderFiles
{
    /// <summary>
    /// Backed by a byte, so values must stay within 0 to 255. Completed states take 0 to 11 and
    /// in-progress states 12 to 23, and neither group follows the workflow order, so never compare
    /// values to judge progress. Values may be stored or sent between services, so append new
    /// members instead of renumbering.
    /// </summary>
    public enum ProductionOrderStateSyncEnum : byte
    {
        /// <summary>
        /// 导单完成
        /// </summary>
        IsImportComplete = 0,
        /// <summary>
        /// 审核完成
        /// </summary>
        IsAdmitComplete = 1,
        /// <summary>
        /// 排批完成
        /// </summary>
        IsBatchOrderComplete = 2,
        /// <summary>
        /// 包装完成
        /// </summary>
        IsPackageComplete = 3,
        /// <summary>
        /// 入库完成
        /// </summary>
        IsInStorageComplete = 4,
        /// <summary>
        /// 出库完成
        /// </summary>
        IsOutStorageComplete = 5,
        /// <summary>
        /// 下达完成
        /// </summary>
        IsWorkOrderComplete = 6,
        /// <summary>
        /// 排程完成
        /// </summary>
        IsSolutionComplete = 7,
        /// <summary>
        /// 发货完成
        /// </summary>
        IsDeliveryComplete = 8,
        /// <summary>
        /// 已签收
        /// </summary>
        IsReceiptComplete = 9,
        /// <summary>
        /// 安装完成
        /// </summary>
        IsInstallationComplete = 10,
        /// <summary>
        /// 安装已验收
        /// </summary>
        IsInstallationAcceptComplete = 11,
        /// <summary>
        /// 排批中
        /// </summary>
        IsBatchOrdering = 12, 
        /// <summary>
        /// 包装中
        /// </summary>
        IsPackaging = 13, 
        /// <summary>
        /// 入库中
        /// </summary>
        IsInStoraging = 14, 
        /// <summary>
        /// 出库中
        /// </summary>
        IsOutStoraging = 15, 
        /// <summary>
        /// 工单中
        /// </summary>
        IsWorkOrdering = 16,
        /// <summary>
        /// 排程中
        /// </summary>
        IsSolutioning = 17, 
        /// <summary>
        /// 发货中
        /// </summary>
        IsDeliverying = 18, 
        /// <summary>
        /// 签收中
        /// </summary>
        IsReceipting = 19,
        /// <summary>
        /// 安装中
        /// </summary>
        IsInstallationing = 20, 
        /// <summary>
        /// 验收中
        /// </summary>
        IsInstallationAccepting = 21,
        /// <summary>
        /// 最终安装验收中
        /// </summary>
        IsFinallyInstallAccepting = 22,
        /// <summary>
        /// 最终安装验收已完成
        /// </summary>
        IsFinallyInstallAcceptComplete = 23,
    }
}

namespace Fentavan.iShare.Client.Forms.WorkShop.ViewModels
{
    /// <summary>
    /// 同步接口中传递字典
    /// </summary>
    public enum SynchronizationOrderStatus
    {
        /// <summary>
        /// 已导入
        /// </summary>
        IsImportComplete = 0,
        /// <summary>
        /// 已认证
        /// </summary>
        IsAdmitComplete,
        /// <summary>
        /// 已生成方案
        /// </summary>
        IsSolutionComplete,
        /// <summary>
        /// 已生成批次
        /// </summary>
        IsBatchOrderComplete,
        /// <summary>
        /// 工单完成
        /// </summary>
        IsWorkOrderComplete,
        /// <summary>
        /// 包装完成
        /// </summary>
        IsPackageComplete,
        /// <summary>
        /// 入库完成
        /// </summary>
        IsInStorageComplete,
        /// <summary>
        /// 出库完成
        /// </summary>
        IsOutStorageComplete,
        /// <summary>
        /// 发货完成
        /// </summary>
        IsDeliveryComplete,

        /// <summary>
        /// 生成方案中
        /// </summary>
        IsSolutioning,
        /// <summary>
        /// 生成批次中
        /// </summary>
        IsBatchOrdering,
        /// <summary>
        /// 生产工单中
        /// </summary>
        IsWorkOrdering,
        /// <summary>
        /// 包装中
        /// </summary>
        IsPackaging,
        /// <summary>
        /// 入库中
        /// </summary>
        IsInStoraging,
        /// <summary>
        /// 出库中
        /// </summary>
        IsOutStoraging,
        /// <summary>
        /// 发货中
        /// </summary>
        IsDeliverying,


        #region  安装打包
        /// <summary>
        /// 签收中
        /// </summary>
        IsReceipting,

        /// <summary>
        /// 签收完成
        /// </summary>
        IsReceiptCompletion,

        /// <summary>
        /// 安装中
        /// </summary>
        IsInstallationing,

        /// <summary>
        /// 安装完成
        /// </summary>
        IsInstallationCompletion,

        /// <summary>
        /// 验收中
        /// </summary>
        IsInstallationAccepting,

        /// <summary>
        /// 验收完成
        /// </summary>
        IsInstallationAcceptCompletion,
        #endregion

    };
}

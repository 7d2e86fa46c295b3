namespace Fentavan.iShare.Client.Forms.TrackSource.ViewModels
{
    /// <summary>
    /// 查看生产订单
    /// </summary>
    public class SalesOrderFactoryOrderViewModel
    {
        /// <summary>
        /// 订单编号
        /// </summary>
        public virtual string SalesOrderNo { get; set; }
        /// <summary>
        /// 工作子单头编号
        /// </summary>
        public virtual string OrderId { get; set; }
        /// <summary>
        /// 是否安装完毕
        /// </summary>
        public virtual bool IsInstallationComplete { get; set; }
        /// <summary>
        /// 是否收货完毕
        /// </summary>
        public virtual bool IsReceiptComplete { get; set; }
        /// <summary>
        /// 是否导单完成
        /// </summary>
        public virtual bool IsImportComplete { get; set; }
        /// <summary>
        /// 是否送货完成
        /// </summary>
        public virtual bool IsDeliveryComplete { get; set; }
        /// <summary>
        /// 是否方案完成
        /// </summary>
        public virtual bool IsSolutionComplete { get; set; }
        /// <summary>
        /// 是否工单生产完毕
        /// </summary>
        public virtual bool IsWorkOrderComplete { get; set; }
        /// <summary>
        /// 是否出库完毕
        /// </summary>
        public virtual bool IsOutStorageComplete { get; set; }
        /// <summary>
        /// 是否入库完毕
        /// </summary>
        public virtual bool IsInStorageComplete { get; set; }
        /// <summary>
        /// 是否打包完毕
        /// </summary>
        public virtual bool IsPackageComplete { get; set; }
        /// <summary>
        /// 是否批次生成完毕
        /// </summary>
        public virtual bool IsBatchOrderComplete { get; set; }
        /// <summary>
        /// 是否已确认
        /// </summary>
        public virtual bool IsAdmitComplete { get; set; }
        /// <summary>
        /// 是否被锁定
        /// </summary>
        public virtual bool IsLock { get; set; }

        /// <summary>
        /// 是否正在方案
        /// </summary>
        public virtual bool IsSolutioning { get; set; }
        /// <summary>
        /// 是否正在批次生成中
        /// </summary>
        public virtual bool IsBatchOrdering { get; set; }
        /// <summary>
        /// 是否正在工单生产中
        /// </summary>
        public virtual bool IsWorkOrdering { get; set; }
        /// <summary>
        /// 是否正在送货中
        /// </summary>
        public virtual bool IsDeliverying { get; set; }
        /// <summary>
        /// 是否正在收货中
        /// </summary>
        public virtual bool IsReceipting { get; set; }
        /// <summary>
        /// 是否正在安装中
        /// </summary>
        public virtual bool IsInstallationing { get; set; }
        /// <summary>
        /// 是否正在验收安装中
        /// </summary>
        public virtual bool IsInstallationAccepting { get; set; }
        /// <summary>
        /// 是否正在打包中
        /// </summary>
        public virtual bool IsPackaging { get; set; }
        /// <summary>
        /// 是否在入库中
        /// </summary>
        public bool IsInStoraging { get; set; }
        /// <summary>
        /// 是否在出库中
        /// </summary>
        public bool IsOutStoraging { get; set; }

        /// <summary>
        /// 是否完成验收安装
        /// </summary>
        public virtual bool IsInstallationAcceptComplete { get; set; }
    }

}

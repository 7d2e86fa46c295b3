using Fentavan.SplitOrder.Orders;
using System;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Batchs.ViewModels
{
    /// <summary>
    /// Per-order stage flags. Each stage pairs an Is flag with its handler and a nullable
    /// completion date, which is null until that stage is done.
    /// </summary>
    public class OrderStatusViewModel
    {
        /// <summary>
        /// 订单ID
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Text order id, kept alongside the Guid Id.
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// 是否准入完成
        /// </summary>
        public bool IsAdmitComplete { get; set; }
        /// <summary>
        /// 准入完成操作人
        /// </summary>
        public string AdmitCompleteHandler { get; set; }
        /// <summary>
        /// 准入完成时间
        /// </summary>
        public DateTime? AdmitCompleteDate { get; set; }
        /// <summary>
        /// 方案完成状态
        /// </summary>
        public bool IsSolutionComplete { get; set; }
        /// <summary>
        /// 方案完成操作人
        /// </summary>
        public string SolutionCompleteHandler { get; set; }
        /// <summary>
        /// 方案完成时间
        /// </summary>
        public DateTime? SolutionCompleteDate { get; set; }
        /// <summary>
        /// 是否批次完成
        /// </summary>
        public bool IsBatchOrderComplete { get; set; }
        /// <summary>
        /// 批次完成操作人
        /// </summary>
        public string BatchOrderCompleteHandler { get; set; }
        /// <summary>
        /// 批次完成时间
        /// </summary>
        public DateTime? BatchOrderCompleteDate { get; set; }
        /// <summary>
        /// 工单是否完成
        /// </summary>
        public bool IsWorkOrderComplete { get; set; }
        /// <summary>
        /// 工单完成操作人
        /// </summary>
        public string WorkOrderCompleteHandler { get; set; }
        /// <summary>
        /// 工单完成时间
        /// </summary>
        public DateTime? WorkOrderCompleteDate { get; set; }
        /// <summary>
        /// 包装是否完成
        /// </summary>
        public bool IsPackageComplete { get; set; }
        /// <summary>
        /// 包装完成操作人
        /// </summary>
        public string PackageCompleteHandler { get; set; }
        /// <summary>
        /// 包装完成时间
        /// </summary>
        public DateTime? PackageCompleteDate { get; set; }
        /// <summary>
        /// 入库状态完成
        /// </summary>
        public bool IsInStorageComplete { get; set; }
        /// <summary>
        /// 入库完成操作人
        /// </summary>
        public string InStorageCompleteHandler { get; set; }
        /// <summary>
        /// 入库完成时间
        /// </summary>
        public DateTime? InStorageCompleteDate { get; set; }
        /// <summary>
        /// 出库状态是否完成
        /// </summary>
        public bool IsOutStorageComplete { get; set; }
        /// <summary>
        /// 出库完成操作人
        /// </summary>
        public string OutStorageCompleteHandler { get; set; }
        /// <summary>
        /// 出库完成时间
        /// </summary>
        public DateTime? OutStorageCompleteDate { get; set; }
        /// <summary>
        /// 配送状态是否完成
        /// </summary>
        public bool IsDeliveryComplete { get; set; }
        /// <summary>
        /// 配送完成操作人
        /// </summary>
        public string DeliveryCompleteHandler { get; set; }
        /// <summary>
        /// 配送完成时间
        /// </summary>
        public DateTime? DeliveryCompleteDate { get; set; }
        /// <summary>
        /// 总的包数
        /// </summary>
        public int? Packagetotal { get; set; }
        /// <summary>
        /// 入库次数
        /// </summary>
        public int? InBoundscount { get; set; }
        /// <summary>
        /// 出库次数
        /// </summary>
        public int? OutBoundscount { get; set; }
        /// <summary>
        /// 等待装车预约
        /// </summary>
        public bool IsWaitingForShipmentAppointment { get; set; }
        /// <summary>
        /// 已预留装车
        /// </summary>
        public bool IsReservedShipment { get; set; }
        /// <summary>
        /// 已排大电子屏
        /// </summary>
        public bool IsScheduledLoadingPlan { get; set; }
        /// <summary>
        /// 签收完成
        /// </summary>
        public bool IsReceiptCompletion { get; set; }
        /// <summary>
        /// 安装完成
        /// </summary>
        public bool IsInstallationCompletion { get; set; }
        /// <summary>
        /// 安装验收完成
        /// </summary>
        public bool IsInstallationAcceptCompletion { get; set; }
    }
}

using Fentavan.Shipment.DispatchVehicleDetails;
using System;

namespace Fentavan.iShare.Client.Forms.Shipment.ViewModels
{
    /// <summary>
    /// Line of a vehicle dispatch, linked to its parent through DispatchVehicleId. Nothing is
    /// hidden, so every field gets a column. RentalStatus is typed as InBoundStatus here, not as a
    /// rental status type, so it takes only InBoundStatus values.
    /// </summary>
    public class DispatchVehicleDetailViewModel
    {
        /// <summary>
        /// 库位
        /// </summary>
        public string StoreHouseCode { get; set; }
        /// <summary>
        /// 主键
        /// </summary>
        public Guid Id { get;  set; }
        /// <summary>
        /// 送货地址
        /// </summary>
        public string Address { get;  set; }
        /// <summary>
        /// 请求人
        /// </summary>
        public string AuditName { get;  set; }

        /// <summary>
        /// 联系人
        /// </summary>
        public string Contact { get;  set; }
        /// <summary>
        /// 最终客户
        /// </summary>
        public string CustomerName { get;  set; }
        /// <summary>
        /// 经销商地址
        /// </summary>
        public string DealerAddress { get;  set; }
        /// <summary>
        /// 经销商名称
        /// </summary>
        public string DealerName { get;  set; }
        /// <summary>
        /// 发车单号
        /// </summary>
        public string DispatchNo { get;  set; }
        /// <summary>
        /// 计算入库数量
        /// </summary>
        public int? InBoundCount { get;  set; }
        /// <summary>
        /// 入库状态
        /// </summary>
        public InBoundStatus? InBoundStatus { get;  set; }
        /// <summary>
        /// 手机号码
        /// </summary>
        public string MobilePhone { get;  set; }
        /// <summary>
        /// 生产订单号
        /// </summary>
        public string OrderId { get;  set; }
        /// <summary>
        /// 包装数
        /// </summary>
        public int? PackageQtys { get;  set; }
        /// <summary>
        /// 系统-租车状态
        /// </summary>
        public InBoundStatus? RentalStatus { get;  set; }
        /// <summary>
        /// 原订单号
        /// </summary>
        public string SalesOrderId { get;  set; }
        /// <summary>
        /// 投影面积（平方）
        /// </summary>
        public double? Square { get;  set; }
        /// <summary>
        /// 固定电话
        /// </summary>
        public string Tel { get;  set; }
        /// <summary>
        /// 实重（公斤）
        /// </summary>
        public double? Weight { get;  set; }
        /// <summary>
        /// 外键，调度单ID
        /// </summary>
        public Guid? DispatchVehicleId { get;  set; }
        /// <summary>
        /// Shown as a free text column with no summary. Null shows blank.
        /// </summary>
        public string SeparatePallet { get;  set; }
    }
}

using System;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels
{
    /// <summary>
    /// Several facts appear twice in different forms. Entry time is both InBoundDateTime and the
    /// string InBoundTime. The standard package id is both PackageId and StandardOrderPackageId.
    /// The package number is both PackageCode and TrayCode. Nothing here keeps a pair in step, so
    /// changing one leaves the other as it was. IsScanInBound and IsScanOutBound are int, not bool
    /// like IsInBound and IsOutBound.
    /// </summary>
    public class ProjectOrderDeliveryPlanDetailPackageViewModel
    {
        public string DeliveryPlanNo { get; set; }
        /// <summary>
        /// 计划数量
        /// </summary>
        public int DeliveryPlanCnt { get; set; }
        /// <summary>
        /// 所属标准定制
        /// </summary>
        public string StandardOrderPackageCode { get; set; }
        /// <summary>
        /// 出库数
        /// </summary>
        public Nullable<int> OutBoundCnt { get; set; }
        /// <summary>
        /// 包号
        /// </summary>
        public string PackageCode { get; set; }
        /// <summary>
        /// 库房代码
        /// </summary>
        public string StoreHouseCode { get; set; }
        /// <summary>
        /// 是否已出库
        /// </summary>
        public bool IsOutBound { get; set; }
        /// <summary>
        /// Non-nullable. A row never given an id holds Guid.Empty.
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// 客户订单号
        /// </summary>
        public string SalesOrderId { get; set; }
        /// <summary>
        /// 入库操作员
        /// </summary>
        public string InBoundHandler { get; set; }
        /// <summary>
        /// 入库时间
        /// </summary>
        public Nullable<DateTime> InBoundDateTime { get; set; }
        /// <summary>
        /// 出库操作员
        /// </summary>
        public string OutBoundHandler { get; set; }
        /// <summary>
        /// 出库时间
        /// </summary>
        public Nullable<DateTime> OutBoundDateTime { get; set; }
        /// <summary>
        /// 已入库
        /// </summary>
        public bool IsInBound { get; set; }
        /// <summary>
        /// 标准定制包Id
        /// </summary>
        public Nullable<Guid> PackageId { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public int PackageStatus { get; set; }
        /// <summary>
        /// 发货日期
        /// </summary>
        public DateTime? ShippingDate { get; set; }
        /// <summary>
        /// 总包数
        /// </summary>
        public int TotalPackageQty { get; set; }
        /// <summary>
        /// 入库器数
        /// </summary>
        public int? PackageInBoundQtys { get; set; }
        /// <summary>
        /// 出库器数
        /// </summary>
        public int? PackageOutBoundQtys { get; set; }
        /// <summary>
        /// 送货负责人
        /// </summary>
        public string Operator { get; set; }
        /// <summary>
        /// 入库号
        /// </summary>
        public string InBoundCode { get; set; }
        /// <summary>
        /// 标准包编码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 是否扫描入库
        /// </summary>
        public int IsScanInBound { get; set; }
        /// <summary>
        /// 是否扫描出库
        /// </summary>
        public int IsScanOutBound { get; set; }
        /// <summary>
        /// 入库时间
        /// </summary>
        public string InBoundTime { get; set; }

        /// <summary>
        /// 标准定制包id
        /// </summary>
        public Guid? StandardOrderPackageId { get; set; }

        /// <summary>
        /// 包号
        /// </summary>
        public string TrayCode { get; set; }
    }
}

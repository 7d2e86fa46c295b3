using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Fentavan.iShare.Client.Forms.TrackSource.ViewModels
{
    /// <summary>
    /// Flat carrier for one sales order on the tracking screen. Every value field is nullable or a
    /// reference type, so an unset value reads as null rather than zero or false; callers must test
    /// for null before using a price, date or flag.
    /// </summary>
    public class SalesOrderViewModel
    {
        /// <summary>
        /// Guid identity of the row, separate from the string order numbers below. Default is
        /// Guid.Empty until assigned, so an unassigned instance cannot be told apart by this field.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        public string SalesOrderId { get; set; }

        /// <summary>
        /// 父订单号
        /// </summary>
        public string ParentSalesOrderId { get; set; }

        /// <summary>
        /// 沃德订单号
        /// </summary>
        public string WoodNetOrderId { get; set; }

        /// <summary>
        /// 设计编码
        /// </summary>
        public string DesignOrderNo { get; set; }

        /// <summary>
        /// ERP订单号
        /// </summary>
        public string ERPOrderId { get; set; }

        /// <summary>
        /// 投标人
        /// </summary>
        public string OpenId { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        public string Contact { get; set; }

        /// <summary>
        /// 公司名称
        /// </summary>
        public string Compname { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 用户类型
        /// </summary>
        public string CustomerType { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        public string Tel { get; set; }

        /// <summary>
        /// 下单时间
        /// </summary>
        public DateTime? Orderdate { get; set; }

        /// <summary>
        /// 支付时间
        /// </summary>
        public DateTime? Paydate { get; set; }

        /// <summary>
        /// 订单期望第一次发货日期
        /// </summary>
        public DateTime? DeliveryDate { get; set; }

        /// <summary>
        /// 订单期望第二次发货日期
        /// </summary>
        public Nullable<DateTime> SecondDeliveryDate { get; set; }

        /// <summary>
        /// 设计师名字
        /// </summary>
        public string Designer { get; set; }

        /// <summary>
        /// 设计师电话
        /// </summary>
        public string DesignTel { get; set; }

        /// <summary>
        /// 设计师是否已下单
        /// </summary>
        public bool? IsCloseFile { get; set; }

        /// <summary>
        /// 是否销单处理人
        /// </summary>
        public string CloseFileHander { get; set; }

        /// <summary>
        /// 销单处理时间
        /// </summary>
        public DateTime? CloseFileDate { get; set; }

        /// <summary>
        /// 工作流实例Id
        /// </summary>
        public string WorkflowInstanceId { get; set; }

        /// <summary>
        /// 操作人角色
        /// </summary>
        public string RoleGroup { get; set; }

        /// <summary>
        /// 完成状态 0. 未制作 1. 制作其中 2. 制作
        /// </summary>
        public int? CompleteStatus { get; set; }

        /// <summary>
        /// 图纸单编号
        /// </summary>
        public string DrawingsOrder { get; set; }

        /// <summary>
        /// Stored as a string, so any drawing reference is kept as plain text with no format
        /// enforced here.
        /// </summary>
        public string EffectDrawing { get; set; }

        /// <summary>
        /// Plain string with no documented meaning; kept as text alongside the other
        /// attachment-like fields such as Remittance.
        /// </summary>
        public string Bill { get; set; }

        /// <summary>
        /// 汇款凭证
        /// </summary>
        public string Remittance { get; set; }

        /// <summary>
        /// Free text, unlike CompleteStatus which is an int; the two are not tied together by this
        /// class.
        /// </summary>
        public string ProductionStatus { get; set; }

        /// <summary>
        /// 总金额
        /// </summary>
        public decimal? TotalSumPrice { get; set; }

        /// <summary>
        /// 差价金额
        /// </summary>
        public decimal? DifferencePrice { get; set; }

        /// <summary>
        /// 用户总销售金额
        /// </summary>
        public decimal? TotalSumSellPrice { get; set; }

        /// <summary>
        /// 订单价格
        /// </summary>
        public decimal? TotalPrice { get; set; }

        /// <summary>
        /// 是否加急
        /// </summary>
        public bool? IsUrgent { get; set; }

        /// <summary>
        /// 百年领取人
        /// </summary>
        public string Payman { get; set; }

        /// <summary>
        /// 支付金额
        /// </summary>
        public decimal? PayTotal { get; set; }

        /// <summary>
        /// 领取人电话
        /// </summary>
        public string PaymanTel { get; set; }

        /// <summary>
        /// 物流
        /// </summary>
        public string Logistics { get; set; }

        /// <summary>
        /// 物流电话
        /// </summary>
        public string LogisticsTel { get; set; }

        /// <summary>
        /// 物流单价
        /// </summary>
        public string LogisticsSingle { get; set; }

        /// <summary>
        /// 销售员
        /// </summary>
        public string Salesman { get; set; }

        /// <summary>
        /// 收货人
        /// </summary>
        public string Consignee { get; set; }

        /// <summary>
        /// 送货地址
        /// </summary>
        public string ShippingAddress { get; set; }

        /// <summary>
        /// 物流方式
        /// </summary>
        public string DeliveryWay { get; set; }

        /// <summary>
        /// 实际收货日期
        /// </summary>
        public DateTime? ActualDeliveryDate { get; set; }

        /// <summary>
        /// 支付方式
        /// </summary>
        public string PayType { get; set; }

        /// <summary>
        /// 报价方式
        /// </summary>
        public string QuotationType { get; set; }

        /// <summary>
        /// 销售折扣
        /// </summary>
        public decimal? SalesDiscount { get; set; }

        /// <summary>
        /// 成本折扣
        /// </summary>
        public decimal? CostDiscount { get; set; }

        /// <summary>
        /// 物流价格
        /// </summary>
        public decimal? LogisticsPrice { get; set; }

        /// <summary>
        /// 物流周期
        /// </summary>
        public float? LogisticsCycle { get; set; }

        /// <summary>
        /// 是否重做
        /// </summary>
        public string Repeat { get; set; }

        /// <summary>
        /// 是否拆解
        /// </summary>
        public string Decompose { get; set; }

        /// <summary>
        /// 审核人
        /// </summary>
        public string Auditor { get; set; }

        /// <summary>
        /// 报价人
        /// </summary>
        public int? Quote { get; set; }

        /// <summary>
        /// 价格说明
        /// </summary>
        public string QuoteDescription { get; set; }

        /// <summary>
        /// Customer code as free text, held apart from DealerId, which is a Guid; nothing here
        /// keeps the two consistent.
        /// </summary>
        public string CustomerCode { get; set; }

        /// <summary>
        /// 领取人电话
        /// </summary>
        public string ConsigneePhone { get; set; }

        /// <summary>
        /// 尾款支付人
        /// </summary>
        public string FinalPaymentName { get; set; }

        /// <summary>
        /// 支付时间
        /// </summary>
        public Nullable<DateTime> FinalPaymentTime { get; set; }

        /// <summary>
        /// 尾款支付金额
        /// </summary>
        public decimal? FinalPayment { get; set; }

        /// <summary>
        /// 售价倍率
        /// </summary>
        public int? OrderCnt { get; set; }

        /// <summary>
        /// 设计师ID
        /// </summary>
        public string DesginId { get; set; }

        /// <summary>
        /// 工作流文件
        /// </summary>
        public string WorkflowFile { get; set; }

        /// <summary>
        /// 是否最新下载 
        /// true ;确认设计师已下载
        /// false;未确认是否设计师已下载
        /// </summary>
        public Nullable<bool> IsShip { get; set; }

        /// <summary>
        /// 锁定人
        /// </summary>
        public string LockPeople { get; set; }

        /// <summary>
        /// 比例系数
        /// </summary>
        public Nullable<decimal> NextCycle { get; set; }

        /// <summary>
        /// 导单是否完成？
        /// </summary>
        public bool? IsImportConfirmed { get; set; }

        /// <summary>
        /// 是否锁定生产订单 true:锁定
        /// </summary>
        public bool? IsLockProductionOrder { get; set; }

        /// <summary>
        /// 折扣金额
        /// </summary>
        public decimal? DiscountTotal { get; set; }

        /// <summary>
        /// 主订单编号，子订单独有
        /// </summary>
        public string ParentOrderId { get; set; }

        /// <summary>
        /// 订单转移锁定人
        /// </summary>
        public string TransferLockPeople { get; set; }

        /// <summary>
        /// 订单转移时间
        /// </summary>
        public DateTime? TransferDate { get; set; }

        /// <summary>
        /// 是否完成录单
        /// </summary>
        public bool? IsDesigner { get; set; }

        /// <summary>
        /// 备注信息
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 产品类型ID
        /// </summary>
        public Guid? ProductTypeId { get; set; }

        /// <summary>
        /// 工作流节点名称
        /// </summary>
        public string WorkflowNodeName { get; set; }

        /// <summary>
        /// 产品类型名称
        /// </summary>
        public string ProductTypeName { get; set; }

        /// <summary>
        /// 产品类型编码
        /// </summary>
        public string ProductTypeCode { get; set; }

        /// <summary>
        /// 订单类型ID
        /// </summary>
        public Guid? OrderTypeId { get; set; }

        /// <summary>
        /// 订单类型名称
        /// </summary>
        public string OrderTypeName { get; set; }

        /// <summary>
        /// 客户ID
        /// </summary>
        public Guid? DealerId { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string DealerName { get; set; }

        /// <summary>
        /// 生产订单信息
        /// </summary>
        [DisplayName("生产订单信息")]
        public List<SalesOrderFactoryOrderViewModel> SalesOrderFactoryOrder { get; set; }
    }
}

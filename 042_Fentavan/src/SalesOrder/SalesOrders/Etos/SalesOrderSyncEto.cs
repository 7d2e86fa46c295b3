using System;

namespace Fentavan.SalesOrder.SalesOrders.Etos
{
    /// <summary>
    /// 销售单实体
    /// </summary>
    public class SalesOrderSyncEto
    {
        /// <summary>
        /// Full sales order record used for synchronisation; most members are virtual and nullable
        /// so partial updates can leave fields null.
        /// </summary>
        public virtual Guid Id { get; set; }
        public virtual Guid? TenantId { get; set; }
        /// <summary>
        /// 销售订单编号
        /// </summary>
        public virtual string SalesOrderId { get; set; }
        /// <summary>
        /// 家装单单号
        /// </summary>
        public virtual string ParentSalesOrderId { get; set; }
        /// <summary>
        /// 木网订单编号
        /// </summary>
        public virtual string WoodNetOrderId { get; set; }

        /// <summary>
        /// External order identifiers carried as they are.
        /// </summary>
        public virtual string ERPOrderId { get; set; }
        public virtual string OpenId { get; set; }
        /// <summary>
        /// 收货人
        /// </summary>
        public virtual string Contact { get; set; }
        /// <summary>
        /// 单位名称／店铺名
        /// </summary>
        public virtual string Compname { get; set; }

        /// <summary>
        /// Non-virtual, unlike most members; this does not affect serialization.
        /// </summary>
        public string CustomerType { get; set; }
        /// <summary>
        /// 地址（原安装/送货地址）
        /// [ 备注：仅数据库预留为使用，业务统一使用 配送地址（物流）／安装地址（上门安装）]
        /// </summary>
        public virtual string Address { get; set; }
        /// <summary>
        /// 手机(原收货人电话)
        /// </summary>
        public virtual string Tel { get; set; }

        /// <summary>
        /// 订单日期(平台创建的日期)
        /// </summary>
        public virtual DateTime? Orderdate { get; set; }
        /// <summary>
        /// 付款日期
        /// </summary>
        public virtual DateTime? Paydate { get; set; }

        /// <summary>
        /// 计划发货(生产)日期 ，ERP排产第一阶段计划的发货日期，即【生产日期】
        /// </summary>
        public virtual DateTime? DeliveryDate { get; set; }
        /// <summary>
        /// 计划发货(生产)日期二 ，ERP车间计划发货日期，即【生效日期】
        /// </summary>
        public virtual DateTime? SecondDeliveryDate { get; set; }

        /// <summary>
        /// 设计师
        /// </summary>
        public virtual string Designer { get; set; }
        /// <summary>
        /// 设计师方配送单位
        /// </summary>
        public virtual string DesignTel { get; set; }
        /// <summary>
        /// 结案标志
        /// </summary>
        public virtual bool? IsCloseFile { get; set; }
        /// <summary>
        /// 结案人
        /// </summary>
        public virtual string CloseFileHander { get; set; }
        /// <summary>
        /// 结案日期
        /// </summary>
        public virtual DateTime? CloseFileDate { get; set; }
        /// <summary>
        /// 销售跟单节点
        /// </summary>
        public virtual string WorkflowNodeName { get; set; }
        /// <summary>
        /// 原价总金额
        /// </summary>
        public virtual decimal? TotalSumPrice { get; set; }
        /// <summary>
        /// 不计折扣金额总计
        /// </summary>
        public virtual decimal? DifferencePrice { get; set; }
        /// <summary>
        /// 原售价总金额
        /// </summary>
        public virtual decimal? TotalSumSellPrice { get; set; }
        /// <summary>
        /// 结算金额( = 原价总金额 * 成本折扣 * 订单折扣 + 加急费用 )[ 原成本总金额 = 原价总金额 * 成本折扣 ]
        /// </summary>
        public virtual decimal? TotalPrice { get; set; }
        /// <summary>
        /// 加急费用
        /// </summary>
        public virtual decimal? UrgentPrice { get; set; }
        /// <summary>
        /// 加急订单
        /// </summary>
        public virtual bool? IsUrgent { get; set; }
        /// <summary>
        /// 收款人
        /// </summary>
        public virtual string Payman { get; set; }
        /// <summary>
        /// 付款金额
        /// </summary>
        public virtual decimal? PayTotal { get; set; }
        /// <summary>
        /// 收款人电话
        /// </summary>
        public virtual string PaymanTel { get; set; }
        /// <summary>
        /// 物流公司
        /// </summary>
        public virtual string Logistics { get; set; }
        /// <summary>
        /// 物流公司电话
        /// </summary>
        public virtual string LogisticsTel { get; set; }
        /// <summary>
        /// 运单号
        /// </summary>
        public virtual string LogisticsSingle { get; set; }
        /// <summary>
        /// 客户经理
        /// </summary>
        public virtual string Salesman { get; set; }
        /// <summary>
        /// 收货人/联系人
        /// </summary>
        public virtual string Consignee { get; set; }
        /// <summary>
        /// 配送地址
        /// </summary>
        public virtual string ShippingAddress { get; set; }
        /// <summary>
        /// 配送方式
        /// </summary>
        public virtual string DeliveryWay { get; set; }
        /// <summary>
        /// 实际订货日期
        /// </summary>
        public virtual DateTime? ActualDeliveryDate { get; set; }
        /// <summary>
        /// 付款方式( 全款，分期付款 )
        /// </summary>
        public virtual string PayType { get; set; }
        /// <summary>
        /// 报价方式( 原价，成本，售价 )
        /// </summary>
        public virtual string QuotationType { get; set; }

        /// <summary>
        /// 销售折扣
        /// </summary>
        public virtual decimal? SalesDiscount { get; set; }
        /// <summary>
        /// 原价/成本折扣系数
        /// </summary>
        public virtual decimal? CostDiscount { get; set; }

        /// <summary>
        /// 物流费
        /// </summary>
        public virtual decimal? LogisticsPrice { get; set; }
        /// <summary>
        /// 物流周期
        /// </summary>
        public virtual float? LogisticsCycle { get; set; }

        /// <summary>
        /// 是否可重新接单( Yes / No )
        /// </summary>
        public virtual string Repeat { get; set; }
        /// <summary>
        /// 拆分订单( Yes / No )
        /// </summary>
        public virtual string Decompose { get; set; }
        /// <summary>
        /// 审核人
        /// </summary>
        public virtual string Auditor { get; set; }
        /// <summary>
        /// 设计师报价单次数
        /// </summary>
        public virtual int? Quote { get; set; }
        /// <summary>
        /// 设计师报价单次数对应的详细信息
        /// </summary>
        public virtual string QuoteDescription { get; set; }
        /// <summary>
        /// 客户代码
        /// </summary>
        public virtual string CustomerCode { get; set; }
        /// <summary>
        /// 其他联系人电话
        /// </summary>
        public virtual string ConsigneePhone { get; set; }
        /// <summary>
        /// 收款人
        /// </summary>
        public virtual string FinalPaymentName { get; set; }
        /// <summary>
        /// 收款日期
        /// </summary>
        public virtual DateTime? FinalPaymentTime { get; set; }
        /// <summary>
        /// 收款金额(待确认)
        /// </summary>
        public virtual decimal? FinalPayment { get; set; }
        /// <summary>
        /// Nullable order count; null means not supplied.
        /// </summary>
        public virtual int? OrderCnt { get; set; }
        /// <summary>
        /// 设计师Id
        /// </summary>
        public virtual string DesginId { get; set; }
        /// <summary>
        /// 归档文件
        /// </summary>
        public virtual string WorkflowFile { get; set; }
        /// <summary>
        /// 发货
        /// </summary>
        public virtual bool? IsShip { get; set; }
        /// <summary>
        /// 锁定订单
        /// </summary>
        public virtual string LockPeople { get; set; }
        /// <summary>
        /// 尾款款到几日发货
        /// </summary>
        public virtual decimal? NextCycle { get; set; }
        /// <summary>
        /// 导入订单确认
        /// </summary>
        public virtual bool? IsImportConfirmed { get; set; }
        /// <summary>
        /// 生产订单锁定标识
        /// </summary>
        public virtual bool? IsLockProductionOrder { get; set; }

        /// <summary>
        /// 归档合计
        /// </summary>
        public virtual decimal? DiscountTotal { get; set; }


        /// <summary>
        /// 联动销售单号
        /// </summary>
        public virtual string ParentOrderId { get; set; }
        /// <summary>
        /// 转单人
        /// </summary>
        public virtual string TransferLockPeople { get; set; }
        /// <summary>
        /// 转单时间
        /// </summary>
        public virtual DateTime? TransferDate { get; set; }

        /// <summary>
        /// 销售单类型
        /// </summary>
        public virtual bool? IsDesigner { get; set; }

        /// <summary>
        /// 原设计单号
        /// </summary>
        public string DesignOrderNo { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public virtual string Remark { get; set; }
        /// <summary>
        /// 产品类型名称
        /// </summary>
        public string ProductTypeName { get; set; }
        /// <summary>
        /// 产品分类Code
        /// </summary>
        public string ProductTypeCode { get; set; }
        /// <summary>
        /// 订单类型名称
        /// </summary>
        public string OrderTypeName { get; set; }
        /// <summary>
        /// 经销商名称
        /// </summary>
        public string DealerName { get; set; }
    }
}

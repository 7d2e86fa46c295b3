using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.ContractOrders
{
    /// <summary>
    /// Read model of a contract order returned to clients. It carries no validation attributes; the
    /// length limits live on ContractOrderUpdateDto. The base class adds the Id plus creation,
    /// modification and soft-delete audit fields.
    /// </summary>
    public class ContractOrderDto : FullAuditedEntityDto<Guid>
    {
        /// <summary>
        /// Null when the order is not owned by a tenant.
        /// </summary>
        public virtual Guid? TenantId { get; set; }

        /// <summary>
        /// Business order number as a string, separate from the Guid Id inherited from the base
        /// class. Quotes and logs reference the order through this value.
        /// </summary>
        public virtual string ContractOrderId { get; set; }

        /// <summary>
        /// 父订单2（标准订单2、金额订单2）
        /// </summary>
        public virtual string ParentSalesOrderId { get; set; }

        /// <summary>
        /// 销售订单
        /// </summary>
        public virtual string WoodNetOrderId { get; set; }

        /// <summary>
        /// 销售订单
        /// </summary>
        public virtual string ERPOrderId { get; set; }

        /// <summary>
        /// Customer contact fields. The update DTO limits Contact and Compname to 300 characters
        /// and OpenId to 30.
        /// </summary>
        public virtual string Contact { get; set; }
        public virtual string OpenId { get; set; }
        public virtual string Compname { get; set; }
        /// <summary>
        /// Unlike most members here this property is not virtual, and the update DTO puts no length
        /// limit on it.
        /// </summary>
        public string CustomerType { get; set; }
        /// <summary>
        /// 经销商地址
        /// </summary>
        public virtual string Address { get; set; }

        /// <summary>
        /// 经销商电话
        /// </summary>
        public virtual string Tel { get; set; }

        /// <summary>
        /// 空间名称
        /// </summary>
        public virtual string RoomName { get; set; }

        /// <summary>
        /// 记录时间
        /// </summary>
        public virtual DateTime? Orderdate { get; set; }

        /// <summary>
        /// 付款时间
        /// </summary>
        public virtual DateTime? Paydate { get; set; }

        /// <summary>
        /// 理论发货日期
        /// </summary>
        public virtual DateTime? DeliveryDate { get; set; }

        /// <summary>
        /// 第二次配送日期
        /// </summary>
		public virtual DateTime? SecondDeliveryDate { get; set; }

        /// <summary>
        /// 设计师
        /// </summary>
		public virtual string Designer { get; set; }

        /// <summary>
        /// 设计师电话
        /// </summary>
		public virtual string DesignTel { get; set; }

        /// <summary>
        /// 已关闭设计文件
        /// </summary>
        public virtual bool IsCloseFile { get; set; }
        /// <summary>
        /// 关闭设计文件的处理人
        /// </summary>
		public virtual string CloseFileHander { get; set; }

        /// <summary>
        /// 关闭设计文件的时间
        /// </summary>
		public virtual DateTime? CloseFileDate { get; set; }

        /// <summary>
        /// 工作流实例Id
        /// </summary>
        public virtual string WorkflowInstanceId { get; set; }

        /// <summary>
        /// 工作流节点名称
        /// </summary>
        public virtual string WorkflowNodeName { get; set; }

        /// <summary>
        /// 状态（1：待处理；2：通过；3：未通过）
        /// </summary>
        public virtual int? CompleteStatus { get; set; }

        /// <summary>
        /// 销售订单图纸
        /// </summary>
        public virtual string DrawingsOrder { get; set; }

        /// <summary>
        /// 效果图纸
        /// </summary>
        public virtual string EffectDrawing { get; set; }

        /// <summary>
        /// 经销商账单
        /// </summary>
        public virtual string Bill { get; set; }

        /// <summary>
        /// 汇款单
        /// </summary>
        public virtual string Remittance { get; set; }

        /// <summary>
        ///总价格
        /// </summary>
		public virtual decimal? TotalSumPrice { get; set; }
        /// <summary>
        ///差额
        /// </summary>
		public virtual decimal? DifferencePrice { get; set; }

        /// <summary>
        /// 投放销售价——总计
        /// </summary>
		public virtual decimal? TotalSumSellPrice { get; set; }
        /// <summary>
        /// 总额
        /// </summary>
		public virtual decimal? TotalPrice { get; set; }
        /// <summary>
        /// 加急费用
        /// </summary>
		public virtual decimal? UrgentPrice { get; set; }
        /// <summary>
        /// 加急单
        /// </summary>
        public virtual bool IsUrgent { get; set; }
        /// <summary>
        /// 结款人
        /// </summary>
		public virtual string Payman { get; set; }
        /// <summary>
        /// 收款金额
        /// </summary>
        public virtual decimal? PayTotal { get; set; }
        /// <summary>
        /// The update DTO limits this to 30 characters.
        /// </summary>
        public virtual string PaymanTel { get; set; }

        /// <summary>
        /// 物流公司
        /// </summary>
        public virtual string Logistics { get; set; }

        /// <summary>
        /// 物流公司联系方式
        /// </summary>
        public virtual string LogisticsTel { get; set; }

        /// <summary>
        /// 物流单号
        /// </summary>
        public virtual string LogisticsSingle { get; set; }

        /// <summary>
        /// 销售
        /// </summary>
        public virtual string Salesman { get; set; }

        /// <summary>
        /// 收货人
        /// </summary>
        public virtual string Consignee { get; set; }

        /// <summary>
        /// 收货地址
        /// </summary>
        public virtual string ShippingAddress { get; set; }

        /// <summary>
        /// 送货方式
        /// </summary>
        public virtual string DeliveryWay { get; set; }

        /// <summary>
        /// 实际发货日期
        /// </summary>
        public virtual DateTime? ActualDeliveryDate { get; set; }

        /// <summary>
        /// 付款类型
        /// </summary>
        public virtual string PayType { get; set; }

        /// <summary>
        /// 报价单类型
        /// </summary>
        public virtual string QuotationType { get; set; }

        /// <summary>
        /// 销售折扣
        /// </summary>
        public virtual decimal? SalesDiscount { get; set; }

        /// <summary>
        /// 成本折扣
        /// </summary>
        public virtual decimal? CostDiscount { get; set; }

        /// <summary>
        /// 物流价格
        /// </summary>
        public virtual decimal? LogisticsPrice { get; set; }

        /// <summary>
        /// 物流运输时间（天）
        /// </summary>
        public virtual float? LogisticsCycle { get; set; }

        /// <summary>
        /// 重复利用（是/否）
        /// </summary>
        public virtual string Repeat { get; set; }

        /// <summary>
        /// 拆分（是/否）
        /// </summary>
        public virtual string Decompose { get; set; }

        /// <summary>
        /// 审核人
        /// </summary>
        public virtual string Auditor { get; set; }

        /// <summary>
        /// 是否有报价单
        /// </summary>
        public virtual int? Quote { get; set; }

        /// <summary>
        /// 报价单描述
        /// </summary>
        public virtual string QuoteDescription { get; set; }

        /// <summary>
        /// 客户编号
        /// </summary>
        public virtual string CustomerCode { get; set; }

        /// <summary>
        /// 收货人电话
        /// </summary>
        public virtual string ConsigneePhone { get; set; }

        /// <summary>
        /// 回填款项名称
        /// </summary>
        public virtual string FinalPaymentName { get; set; }

        /// <summary>
        /// 回填日期
        /// </summary>
        public virtual DateTime? FinalPaymentTime { get; set; }

        /// <summary>
        /// 回填款项金额
        /// </summary>
        public virtual decimal? FinalPayment { get; set; }


        /// <summary>
        /// FactoryCode
        /// </summary>
        public virtual string FactoryCode { get; set; }

        /// <summary>
        /// DesginId
        /// </summary>
        public virtual string DesginId { get; set; }

        /// <summary>
        /// 工作流信息
        /// </summary>
        public virtual string WorkflowFile { get; set; }

        /// <summary>
        /// 是否已生产
        /// </summary>
        public virtual bool IsShip { get; set; }


        /// <summary>
        /// 下一周期
        /// </summary>
        public virtual decimal? NextCycle { get; set; }

        /// <summary>
        /// 是否生产确认
        /// </summary>
        public virtual bool IsImportConfirmed { get; set; }

        /// <summary>
        /// 是否锁定订单
        /// </summary>
        public virtual bool IsLockSalesOrder { get; set; }

        /// <summary>
        /// 折扣合计
        /// </summary>
        public virtual decimal? DiscountTotal { get; set; }


        /// <summary>
        /// 订单来源ID
        /// </summary>
        public virtual string ParentOrderId { get; set; }

        /// <summary>
        /// 是否设计下单，用于同步创建渲染信息
        /// </summary>
        public virtual bool IsDesigner { get; set; }

        /// <summary>
        /// 设计单单号
        /// </summary>
        public string DesignOrderNo { get; set; }


        /// <summary>
        /// 预留信息1
        /// </summary>
        public string Info1 { get; set; }
        /// <summary>
        /// 预留信息2
        /// </summary>
        public string Info2 { get; set; }
        /// <summary>
        /// 预留信息3
        /// </summary>
        public string Info3 { get; set; }
        /// <summary>
        /// 预留信息4
        /// </summary>
        public string Info4 { get; set; }
        /// <summary>
        /// 预留信息5
        /// </summary>
        public string Info5 { get; set; }
        /// <summary>
        /// 预留信息6
        /// </summary>
        public string Info6 { get; set; }
        /// <summary>
        /// 预留信息7
        /// </summary>
        public string Info7 { get; set; }
        /// <summary>
        /// 预留信息8
        /// </summary>
        public string Info8 { get; set; }
        /// <summary>
        /// 预留信息9
        /// </summary>
        public string Info9 { get; set; }
        /// <summary>
        /// 预留信息10
        /// </summary>
        public string Info10 { get; set; }
        /// <summary>
        /// 预留信息11
        /// </summary>
        public string Info11 { get; set; }
        /// <summary>
        /// 预留信息12
        /// </summary>
        public string Info12 { get; set; }
        /// <summary>
        /// 预留信息13
        /// </summary>
        public string Info13 { get; set; }
        /// <summary>
        /// 预留信息14
        /// </summary>
        public string Info14 { get; set; }
        /// <summary>
        /// 预留信息15
        /// </summary>
        public string Info15 { get; set; }
        /// <summary>
        /// 预留信息16
        /// </summary>
        public string Info16 { get; set; }
        /// <summary>
        /// 预留信息17
        /// </summary>
        public string Info17 { get; set; }
        /// <summary>
        /// 预留信息18
        /// </summary>
        public string Info18 { get; set; }
        /// <summary>
        /// 预留信息19
        /// </summary>
        public string Info19 { get; set; }
        /// <summary>
        /// 预留信息20
        /// </summary>
        public string Info20 { get; set; }
        /// <summary>
        /// 预留数值1
        /// </summary>
        public decimal? Number1 { get; set; }
        /// <summary>
        /// 预留数值2
        /// </summary>
        public decimal? Number2 { get; set; }
        /// <summary>
        /// 预留数值3
        /// </summary>
        public decimal? Number3 { get; set; }
        /// <summary>
        /// 预留数值4
        /// </summary>
        public decimal? Number4 { get; set; }
        /// <summary>
        /// 预留数值5
        /// </summary>
        public decimal? Number5 { get; set; }
        /// <summary>
        /// 预留时间1
        /// </summary>
        public DateTime? Datetime1 { get; set; }
        /// <summary>
        /// 预留时间2
        /// </summary>
        public DateTime? Datetime2 { get; set; }
        /// <summary>
        /// 预留时间3
        /// </summary>
        public DateTime? Datetime3 { get; set; }
        /// <summary>
        /// 预留时间4
        /// </summary>
        public DateTime? Datetime4 { get; set; }
        /// <summary>
        /// 预留时间5
        /// </summary>
        public DateTime? Datetime5 { get; set; }


        /// <summary>
        /// 备注
        /// </summary>
        public virtual string Remark { get; set; }

        /// <summary>
        /// 商品分类
        /// </summary>
        public Guid? ProductTypeId { get; set; }
        /// <summary>
        /// Display name and code that go with ProductTypeId. The update DTO has no matching fields,
        /// so an update cannot change them.
        /// </summary>
        public string ProductTypeName { get; set; }

        /// <summary>
        /// The update DTO has no field for this code either.
        /// </summary>
        public string ProductTypeCode { get; set; }
        /// <summary>
        /// 订单类型
        /// </summary>
        public Guid? OrderTypeId { get; set; }
        /// <summary>
        /// Display name that goes with OrderTypeId. Like the other lookup names, it cannot be set
        /// through the update DTO.
        /// </summary>
        public string OrderTypeName { get; set; }
        /// <summary>
        /// 下单部门Id
        /// </summary>
        public Guid? DealerId { get; set; }
        /// <summary>
        /// Name and code that go with DealerId. They are read-only from the client's side, because
        /// the update DTO has no dealer fields.
        /// </summary>
        public string DealerName { get; set; }
        /// <summary>
        /// The update DTO carries no dealer fields, so this code is returned to clients but cannot
        /// be changed by an update.
        /// </summary>
        public string DealerCode { get; set; }
        /// <summary>
        /// 详细地址
        /// </summary>
        public virtual string ExpressDeliveryAddress { get; set; }
    }
}

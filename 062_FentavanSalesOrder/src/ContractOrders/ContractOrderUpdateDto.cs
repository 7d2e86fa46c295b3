using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.SalesOrder.SalesOrders;

namespace Fentavan.SalesOrder.ContractOrders
{
    /// <summary>
    /// Input for editing a contract order. The StringLength limits are checked when the input is
    /// validated. Every value and bool field is nullable except IsNext, so null can stand for "not
    /// supplied". How null is applied depends on the service that consumes this DTO.
    /// </summary>
    public class ContractOrderUpdateDto
    {
        /// <summary>
        /// 父订单2
        /// </summary>
        [StringLength(30)]
        public string ParentSalesOrderId { get; set; }

        /// <summary>
        /// 销售订单
        /// </summary>
        [StringLength(30)]
        public string WoodNetOrderId { get; set; }

        /// <summary>
        /// 销售订单
        /// </summary>
        [StringLength(30)]
        public string ERPOrderId { get; set; }
        /// <summary>
        /// Allows 30 characters, while Contact and Compname below allow 300.
        /// </summary>
        [StringLength(30)]
        public string OpenId { get; set; }
        [StringLength(300)]
        public string Contact { get; set; }
        [StringLength(300)]
        public string Compname { get; set; }
        /// <summary>
        /// Has no length limit, unlike the customer fields around it.
        /// </summary>
        public string CustomerType { get; set; }
        /// <summary>
        /// 经销商地址
        /// </summary>
        [StringLength(300)]
        public string Address { get; set; }

        /// <summary>
        /// 经销商电话
        /// </summary>
        [StringLength(300)]
        public string Tel { get; set; }


        /// <summary>
        /// 记录时间
        /// </summary>
        public DateTime? Orderdate { get; set; }

        /// <summary>
        /// 付款时间
        /// </summary>
        public DateTime? Paydate { get; set; }

        /// <summary>
        /// 理论发货日期
        /// </summary>
        public DateTime? DeliveryDate { get; set; }

        /// <summary>
        /// 第二次配送日期
        /// </summary>
		public DateTime? SecondDeliveryDate { get; set; }
        /// <summary>
        /// 设计师
        /// </summary>
        [StringLength(30)]
        public string Designer { get; set; }


        /// <summary>
        /// 设计师电话
        /// </summary>
        [StringLength(30)]
        public string DesignTel { get; set; }

        /// <summary>
        /// 关闭设计文件的处理人
        /// </summary>
        [StringLength(30)]
        public string CloseFileHander { get; set; }

        /// <summary>
        /// 关闭设计文件的时间
        /// </summary>
        public DateTime? CloseFileDate { get; set; }

        /// <summary>
        /// 工作流节点名称
        /// </summary>
        [StringLength(256)]
        public string WorkflowNodeName { get; set; }

        /// <summary>
        /// Has no counterpart in ContractOrderDto, so it is input only.
        /// </summary>
        [StringLength(512)]
        public string RoleGroup { get; set; }

        /// <summary>
        /// 状态（1：待处理；2：通过；3：未通过）
        /// </summary>
        public int? CompleteStatus { get; set; }

        /// <summary>
        /// 销售订单图纸
        /// </summary>
        [StringLength(5120)]
        public string DrawingsOrder { get; set; }

        /// <summary>
        /// 效果图纸
        /// </summary>
        [StringLength(5120)]
        public string EffectDrawing { get; set; }

        /// <summary>
        /// 经销商账单
        /// </summary>
        [StringLength(5120)]
        public string Bill { get; set; }

        /// <summary>
        /// 汇款单
        /// </summary>
        [StringLength(5120)]
        public string Remittance { get; set; }

        /// <summary>
        /// Allows only 6 characters. This field is input only and is not returned in
        /// ContractOrderDto.
        /// </summary>
        [StringLength(6)]
        public string ProductionStatus { get; set; }

        /// <summary>
        ///总价格
        /// </summary>
        public decimal? TotalSumPrice { get; set; }
        /// <summary>
        ///差额
        /// </summary>
        public decimal? DifferencePrice { get; set; }

        /// <summary>
        /// 投放销售价——总计
        /// </summary>
        public decimal? TotalSumSellPrice { get; set; }
        /// <summary>
        /// 总额
        /// </summary>
        public decimal? TotalPrice { get; set; }

        /// <summary>
        /// Has no length limit here.
        /// </summary>
        public string FactoryCode { get; set; }

        /// <summary>
        /// 加急单
        /// </summary>
		public bool? IsUrgent { get; set; }
        /// <summary>
        /// 结款人
        /// </summary>
        [StringLength(30)]
        public string Payman { get; set; }
        /// <summary>
        /// 收款金额
        /// </summary>
        public decimal? PayTotal { get; set; }

        /// <summary>
        /// Uses the same 30-character limit as Payman.
        /// </summary>
        [StringLength(30)]
        public string PaymanTel { get; set; }

        /// <summary>
        /// 物流公司
        /// </summary>
        [StringLength(30)]
        public string Logistics { get; set; }

        /// <summary>
        /// 物流公司联系方式
        /// </summary>
        [StringLength(30)]
        public string LogisticsTel { get; set; }

        /// <summary>
        /// 物流单号
        /// </summary>
        [StringLength(100)]
        public string LogisticsSingle { get; set; }

        /// <summary>
        /// 销售
        /// </summary>
        [StringLength(50)]
        public string Salesman { get; set; }

        /// <summary>
        /// 收货人
        /// </summary>
        [StringLength(30)]
        public string Consignee { get; set; }

        /// <summary>
        /// 收货地址
        /// </summary>
        [StringLength(300)]
        public string ShippingAddress { get; set; }

        /// <summary>
        /// 空间名称
        /// </summary>
        public virtual string RoomName { get; set; }

        /// <summary>
        /// 详细地址
        /// </summary>
        public string ExpressDeliveryAddress { get; set; }

        /// <summary>
        /// 送货方式
        /// </summary>
        [StringLength(30)]
        public string DeliveryWay { get; set; }

        /// <summary>
        /// 实际发货日期
        /// </summary>
        public DateTime? ActualDeliveryDate { get; set; }

        /// <summary>
        /// 付款类型
        /// </summary>
        [StringLength(30)]
        public string PayType { get; set; }

        /// <summary>
        /// 报价单类型
        /// </summary>
        [StringLength(30)]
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
        /// 物流运输时间（天）
        /// </summary>
        public float? LogisticsCycle { get; set; }

        /// <summary>
        /// 重复利用（是/否）
        /// </summary>
        [StringLength(30)]
        public string Repeat { get; set; }

        /// <summary>
        /// 拆分（是/否）
        /// </summary>
        [StringLength(300)]
        public string Decompose { get; set; }

        /// <summary>
        /// 审核人
        /// </summary>
        [StringLength(300)]
        public string Auditor { get; set; }

        /// <summary>
        /// 是否有报价单
        /// </summary>
        public int? Quote { get; set; }

        /// <summary>
        /// 报价单描述
        /// </summary>
        [StringLength(300)]
        public string QuoteDescription { get; set; }

        /// <summary>
        /// 客户编号
        /// </summary>
        [StringLength(30)]
        public string CustomerCode { get; set; }

        /// <summary>
        /// 收货人电话
        /// </summary>
        [StringLength(1000)]
        public string ConsigneePhone { get; set; }

        /// <summary>
        /// 回填款项名称
        /// </summary>
        [StringLength(20)]
        public string FinalPaymentName { get; set; }

        /// <summary>
        /// 回填日期
        /// </summary>
        public DateTime? FinalPaymentTime { get; set; }

        /// <summary>
        /// 回填款项金额
        /// </summary>
        public decimal? FinalPayment { get; set; }

        /// <summary>
        /// OrderCnt
        /// </summary>
        public int? OrderCnt { get; set; }

        /// <summary>
        /// DesginId
        /// </summary>
        [StringLength(50)]
        public string DesginId { get; set; }

        /// <summary>
        /// 工作流信息
        /// </summary>
        [StringLength(1024)]
        public string WorkflowFile { get; set; }

        /// <summary>
        /// Nullable here, while ContractOrderDto.IsShip is a plain bool, so null can be told apart
        /// from false.
        /// </summary>
        public bool? IsShip { get; set; }

        /// <summary>
        /// The lock and transfer fields, LockPeople through TransferDate, have no counterparts in
        /// ContractOrderDto.
        /// </summary>
        [StringLength(30)]
        public string LockPeople { get; set; }

        /// <summary>
        /// 下一周期
        /// </summary>
        public decimal? NextCycle { get; set; }

        /// <summary>
        /// 折扣合计
        /// </summary>
        public decimal? DiscountTotal { get; set; }

        /// <summary>
        /// Initialized to a new instance so the property is not null when a client omits it.
        /// </summary>
        public OrderAssignDto Assign { get; set; } = new OrderAssignDto();

        /// <summary>
        /// 订单来源ID
        /// </summary>
        [StringLength(200)]
        public string ParentOrderId { get; set; }

        /// <summary>
        /// Uses the same 30-character limit as LockPeople.
        /// </summary>
        [StringLength(30)]
        public string TransferLockPeople { get; set; }
        /// <summary>
        /// Has no counterpart in ContractOrderDto, so it is input only.
        /// </summary>
        public DateTime? TransferDate { get; set; }

        /// <summary>
        /// Allows 3000 characters, the same as Remark on the quote DTOs.
        /// </summary>
        [StringLength(3000)]
        public string Remark { get; set; }

        /// <summary>
        /// 工作流ActivityId
        /// </summary>
        public string ActivityId { get; set; }

        /// <summary>
        /// 直接下一步
        /// </summary>
        public bool IsNext { get; set; }

        /// <summary>
        /// 预留信息1
        /// </summary>
        [StringLength(500)]
        public string Info1 { get; set; }
        /// <summary>
        /// 预留信息2
        /// </summary>
        [StringLength(500)]
        public string Info2 { get; set; }
        /// <summary>
        /// 预留信息3
        /// </summary>
        [StringLength(500)]
        public string Info3 { get; set; }
        /// <summary>
        /// 预留信息4
        /// </summary>
        [StringLength(500)]
        public string Info4 { get; set; }
        /// <summary>
        /// 预留信息5
        /// </summary>
        [StringLength(500)]
        public string Info5 { get; set; }
        /// <summary>
        /// 预留信息6
        /// </summary>
        [StringLength(500)]
        public string Info6 { get; set; }
        /// <summary>
        /// 预留信息7
        /// </summary>
        [StringLength(500)]
        public string Info7 { get; set; }
        /// <summary>
        /// 预留信息8
        /// </summary>
        [StringLength(500)]
        public string Info8 { get; set; }
        /// <summary>
        /// 预留信息9
        /// </summary>
        [StringLength(500)]
        public string Info9 { get; set; }
        /// <summary>
        /// 预留信息10
        /// </summary>
        [StringLength(500)]
        public string Info10 { get; set; }
        /// <summary>
        /// 预留信息11
        /// </summary>
        [StringLength(500)]
        public string Info11 { get; set; }
        /// <summary>
        /// 预留信息12
        /// </summary>
        [StringLength(500)]
        public string Info12 { get; set; }
        /// <summary>
        /// 预留信息13
        /// </summary>
        [StringLength(500)]
        public string Info13 { get; set; }
        /// <summary>
        /// 预留信息14
        /// </summary>
        [StringLength(500)]
        public string Info14 { get; set; }
        /// <summary>
        /// 预留信息15
        /// </summary>
        [StringLength(500)]
        public string Info15 { get; set; }
        /// <summary>
        /// 预留信息16
        /// </summary>
        [StringLength(500)]
        public string Info16 { get; set; }
        /// <summary>
        /// 预留信息17
        /// </summary>
        [StringLength(500)]
        public string Info17 { get; set; }
        /// <summary>
        /// 预留信息18
        /// </summary>
        [StringLength(500)]
        public string Info18 { get; set; }
        /// <summary>
        /// 预留信息19
        /// </summary>
        [StringLength(500)]
        public string Info19 { get; set; }
        /// <summary>
        /// 预留信息20
        /// </summary>
        [StringLength(500)]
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

    }
}

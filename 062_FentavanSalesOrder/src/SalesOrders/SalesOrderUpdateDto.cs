using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.SalesOrders
{
    /// <summary>
    /// 后续阶段可能用到 暂时保留
    /// </summary>
    public class SalesOrderUpdateDto
    {
        /// <summary>
        /// StringLength caps the length only: null passes validation, and so does an empty string,
        /// because this attribute sets no minimum.
        /// </summary>
        [StringLength(30)]
        public string ParentSalesOrderId { get; set; }

        /// <summary>
        /// 30 characters is the most these external order IDs accept; a longer value fails model
        /// validation before any service code runs.
        /// </summary>
        [StringLength(30)]
        public string WoodNetOrderId { get; set; }

        [StringLength(30)]
        public string ERPOrderId { get; set; }

        [StringLength(30)]
        public string OpenId { get; set; }

        /// <summary>
        /// Contact, company name, address and phone all allow up to 300 characters, so one field
        /// can hold several names or numbers.
        /// </summary>
        [StringLength(300)]
        public string Contact { get; set; }

        [StringLength(300)]
        public string Compname { get; set; }

        /// <summary>
        /// No StringLength here, so model validation puts no cap on this remark.
        /// </summary>
        public virtual string CustomerRemark { get; set; }

        /// <summary>
        /// No StringLength here, so model validation puts no cap on this value.
        /// </summary>
        public string CustomerType { get; set; }

        [StringLength(300)]
        public string Address { get; set; }

        [StringLength(300)]
        public string Tel { get; set; }

        /// <summary>
        /// Expense remarks allow up to 1200 characters, more than most text fields on this DTO.
        /// </summary>
        [StringLength(1200)]
        public string ExpenseRemarks { get; set; }

        /// <summary>
        /// Every date on this DTO is nullable, so null means the date was not sent; a date left
        /// unset is never read as the DateTime default.
        /// </summary>
        public DateTime? Orderdate { get; set; }

        public DateTime? Paydate { get; set; }

        public DateTime? DeliveryDate { get; set; }

        public DateTime? SecondDeliveryDate { get; set; }

        public DateTime? PreInstallDate { get; set; }

        [StringLength(30)]
        public string Designer { get; set; }

        [StringLength(30)]
        public string DesignTel { get; set; }

        [StringLength(30)]
        public string CloseFileHander { get; set; }

        /// <summary>
        /// The five file fields allow 5120 characters each, room for more than a single short path.
        /// </summary>
        [StringLength(5120)]
        public string DrawingsOrder { get; set; }

        [StringLength(5120)]
        public string EffectDrawing { get; set; }

        [StringLength(5120)]
        public string Bill { get; set; }

        [StringLength(5120)]
        public string QuoteFile { get; set; }

        [StringLength(5120)]
        public string Remittance { get; set; }

        /// <summary>
        /// Production status is capped at 6 characters, so any status code stored here must fit
        /// that length.
        /// </summary>
        [StringLength(6)]
        public string ProductionStatus { get; set; }

        //订单总额
        public decimal? TotalSumPrice { get; set; }

        //客户可优惠金额
        public decimal? DifferencePrice { get; set; }

        //优惠后订单总额
        public decimal? TotalSumSellPrice { get; set; }

        //价格差 (订单总净额-订单总净额×订单折扣)
        public decimal? TotalPrice { get; set; }

        //排产金额
        public decimal? UrgentPrice { get; set; }

        //工厂代码
        public string FactoryCode { get; set; }


        //是否急单
        public bool? IsUrgent { get; set; }

        /// <summary>
        /// 是否优先生产
        /// </summary>
        public bool IsTopPriority { get; set; }

        //收款人
        [StringLength(30)]
        public string Payman { get; set; }

        //收款金额
        public decimal? PayTotal { get; set; }


        //收款人电话
        [StringLength(30)]
        public string PaymanTel { get; set; }

        //物流公司
        [StringLength(30)]
        public string Logistics { get; set; }

        //物流公司电话
        [StringLength(30)]
        public string LogisticsTel { get; set; }

        //物流单号
        [StringLength(100)]
        public string LogisticsSingle { get; set; }


        //业务员
        [StringLength(50)]
        public string Salesman { get; set; }

        /// <summary>
        /// 收获人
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
        /// 分销商电话
        /// </summary>
        [StringLength(50)]
        public string DealerPhone { get; set; }
        /// <summary>
        /// 分销商终端门店级别
        /// </summary>
        [StringLength(256)]
        public string DealerShopLevel { get; set; }
        /// <summary>
        /// 下单客户折扣
        /// </summary>
        public decimal DealerUserDiscount { get; set; }

        #region 扩展字段

        //快递地址
        [StringLength(300)]
        public string ExpressDeliveryAddress { get; set; }
        //配送方式（客户自提、正常配送、快递发货、物流约车自提、直发自提）
        [StringLength(30)]
        public string DeliveryWay { get; set; }
        //实际交付日期
        public DateTime? ActualDeliveryDate { get; set; }
        //支付方式
        [StringLength(30)]
        public string PayType { get; set; }
        //报价类型
        [StringLength(30)]
        public string QuotationType { get; set; }
        //销售折扣
        public decimal? SalesDiscount { get; set; }
        //成本折扣
        public decimal? CostDiscount { get; set; }
        //物流费用
        public decimal? LogisticsPrice { get; set; }
        //物流周期
        public float? LogisticsCycle { get; set; }
        //略记
        [StringLength(30)]
        public string Repeat { get; set; }
        //物料分解单
        [StringLength(300)]
        public string Decompose { get; set; }
        //审核员
        [StringLength(300)]
        public string Auditor { get; set; }
        //报价单数量
        public int? Quote { get; set; }
        //报价单描述 
        [StringLength(300)]
        public string QuoteDescription { get; set; }
        //客户code
        [StringLength(30)]
        public string CustomerCode { get; set; }
        //联系人电话
        [StringLength(1000)]
        public string ConsigneePhone { get; set; }
        //尾款人姓名
        [StringLength(20)]
        public string FinalPaymentName { get; set; }
        //支付时间
        public DateTime? FinalPaymentTime { get; set; }
        //尾款
        public decimal? FinalPayment { get; set; }
        //订单标号
        public int? OrderCnt { get; set; }
        //工作流程附件
        [StringLength(1024)]
        public string WorkflowFile { get; set; }
        //是否发货
        public bool? IsShip { get; set; }
        //最后锁定人
        [StringLength(30)]
        public string LockPeople { get; set; }
        //下个周期
        public decimal? NextCycle { get; set; }
        //折扣额
        public decimal? DiscountTotal { get; set; }
        //父订单ID
        [StringLength(200)]
        public string ParentOrderId { get; set; }
        //转出人
        [StringLength(30)]
        public string TransferLockPeople { get; set; }
        //转出时间
        public DateTime? TransferDate { get; set; }
        //备注
        [StringLength(3000)]
        public string Remark { get; set; }
        #endregion

        /// <summary>
        /// 审核要回退 重新初始化一下
        /// </summary>
        public string ActivityId { get; set; }
        /// <summary>
        /// false表示可以再审核完成后回退
        /// true表示审核完成后不可以回退
        /// </summary>
        public bool IsNext { get; set; }

        /// <summary>
        /// 备用字段1
        /// </summary>
        [StringLength(500)]
        public string Info1 { get; set; }

        /// <summary>
        /// 备用字段2
        /// </summary>
        [StringLength(500)]
        public string Info2 { get; set; }

        /// <summary>
        /// 备用字段3
        /// </summary>
        [StringLength(500)]
        public string Info3 { get; set; }
        /// <summary>
        /// 备用字段4
        /// </summary>
        [StringLength(500)]
        public string Info4 { get; set; }
        /// <summary>
        /// 备用字段5
        /// </summary>
        [StringLength(500)]
        public string Info5 { get; set; }
        /// <summary>
        /// 备用字段6
        /// </summary>
        [StringLength(500)]
        public string Info6 { get; set; }
        /// <summary>
        /// 备用字段7
        /// </summary>
        [StringLength(500)]
        public string Info7 { get; set; }
        /// <summary>
        /// 备用字段8
        /// </summary>
        [StringLength(500)]
        public string Info8 { get; set; }
        /// <summary>
        /// 备用字段9
        /// </summary>
        [StringLength(500)]
        public string Info9 { get; set; }
        /// <summary>
        /// 备用字段10
        /// </summary>
        [StringLength(500)]
        public string Info10 { get; set; }
        /// <summary>
        /// 备用字段11
        /// </summary>
        [StringLength(500)]
        public string Info11 { get; set; }
        /// <summary>
        /// 备用字段12
        /// </summary>
        [StringLength(500)]
        public string Info12 { get; set; }
        /// <summary>
        /// 备用字段13
        /// </summary>
        [StringLength(500)]
        public string Info13 { get; set; }
        /// <summary>
        /// 备用字段14
        /// </summary>
        [StringLength(500)]
        public string Info14 { get; set; }
        /// <summary>
        /// 备用字段15
        /// </summary>
        [StringLength(500)]
        public string Info15 { get; set; }
        /// <summary>
        /// 备用字段16
        /// </summary>
        [StringLength(500)]
        public string Info16 { get; set; }
        /// <summary>
        /// 备用字段17
        /// </summary>
        [StringLength(500)]
        public string Info17 { get; set; }
        /// <summary>
        /// 备用字段18
        /// </summary>
        [StringLength(500)]
        public string Info18 { get; set; }
        /// <summary>
        /// 备用字段19
        /// </summary>
        [StringLength(500)]
        public string Info19 { get; set; }
        /// <summary>
        /// 备用字段20
        /// </summary>
        [StringLength(500)]
        public string Info20 { get; set; }
        /// <summary>
        /// 备用字段21
        /// </summary>
        [StringLength(500)]
        public string Info21 { get; set; }
        /// <summary>
        /// 备用字段22
        /// </summary>
        [StringLength(500)]
        public string Info22 { get; set; }
        /// <summary>
        /// 备用字段23
        /// </summary>
        [StringLength(500)]
        public string Info23 { get; set; }
        /// <summary>
        /// 备用字段24
        /// </summary>
        [StringLength(500)]
        public string Info24 { get; set; }
        /// <summary>
        /// 备用字段25
        /// </summary>
        [StringLength(500)]
        public string Info25 { get; set; }
        /// <summary>
        /// 备用字段26
        /// </summary>
        [StringLength(500)]
        public string Info26 { get; set; }
        /// <summary>
        /// 备用字段27
        /// </summary>
        [StringLength(500)]
        public string Info27 { get; set; }
        /// <summary>
        /// 备用字段28
        /// </summary>
        [StringLength(500)]
        public string Info28 { get; set; }
        /// <summary>
        /// 备用字段29
        /// </summary>
        [StringLength(500)]
        public string Info29 { get; set; }
        /// <summary>
        /// 备用字段30
        /// </summary>
        [StringLength(500)]
        public string Info30 { get; set; }
        /// <summary>
        /// 备用字段31
        /// </summary>
        [StringLength(500)]
        public string Info31 { get; set; }
        /// <summary>
        /// 备用字段32
        /// </summary>
        [StringLength(500)]
        public string Info32 { get; set; }
        /// <summary>
        /// 备用字段33
        /// </summary>
        [StringLength(500)]
        public string Info33 { get; set; }
        /// <summary>
        /// 备用字段34
        /// </summary>
        [StringLength(500)]
        public string Info34 { get; set; }
        /// <summary>
        /// 备用字段35
        /// </summary>
        [StringLength(500)]
        public string Info35 { get; set; }
        /// <summary>
        /// 备用字段36
        /// </summary>
        [StringLength(500)]
        public string Info36 { get; set; }
        /// <summary>
        /// 备用字段37
        /// </summary>
        [StringLength(500)]
        public string Info37 { get; set; }
        /// <summary>
        /// 备用字段38
        /// </summary>
        [StringLength(500)]
        public string Info38 { get; set; }
        /// <summary>
        /// 备用字段39
        /// </summary>
        [StringLength(500)]
        public string Info39 { get; set; }
        /// <summary>
        /// 备用字段40
        /// </summary>
        [StringLength(500)]
        public string Info40 { get; set; }
        /// <summary>
        /// 备用字段41
        /// </summary>
        [StringLength(500)]
        public string Info41 { get; set; }
        /// <summary>
        /// 备用字段42
        /// </summary>
        [StringLength(500)]
        public string Info42 { get; set; }
        /// <summary>
        /// 备用字段43
        /// </summary>
        [StringLength(500)]
        public string Info43 { get; set; }
        /// <summary>
        /// 备用字段44
        /// </summary>
        [StringLength(500)]
        public string Info44 { get; set; }
        /// <summary>
        /// 备用字段45
        /// </summary>
        [StringLength(500)]
        public string Info45 { get; set; }
        /// <summary>
        /// 备用字段1
        /// </summary>
        public decimal? Number1 { get; set; }
        /// <summary>
        /// 备用字段2
        /// </summary>
        public decimal? Number2 { get; set; }
        /// <summary>
        /// 备用字段3
        /// </summary>
        public decimal? Number3 { get; set; }
        /// <summary>
        /// 备用字段4
        /// </summary>
        public decimal? Number4 { get; set; }
        /// <summary>
        /// 备用字段5
        /// </summary>
        public decimal? Number5 { get; set; }
        /// <summary>
        /// 备用字段6
        /// </summary>
        public decimal? Number6 { get; set; }
        /// <summary>
        /// 备用字段7
        /// </summary>
        public decimal? Number7 { get; set; }
        /// <summary>
        /// 备用字段8
        /// </summary>
        public decimal? Number8 { get; set; }
        /// <summary>
        /// 备用字段9
        /// </summary>
        public decimal? Number9 { get; set; }
        /// <summary>
        /// 备用字段10
        /// </summary>
        public decimal? Number10 { get; set; }

        /// <summary>
        /// 备用字段1
        /// </summary>
        public DateTime? Datetime1 { get; set; }
        /// <summary>
        /// 备用字段2
        /// </summary>
        public DateTime? Datetime2 { get; set; }
        /// <summary>
        /// 备用字段3
        /// </summary>
        public DateTime? Datetime3 { get; set; }
        /// <summary>
        /// 备用字段4
        /// </summary>
        public DateTime? Datetime4 { get; set; }
        /// <summary>
        /// 备用字段5
        /// </summary>
        public DateTime? Datetime5 { get; set; }
        /// <summary>
        /// 备用字段1
        /// </summary>
        public string UploadFile1 { get; set; }
        /// <summary>
        /// 备用字段2
        /// </summary>
        public string UploadFile2 { get; set; }
        /// <summary>
        /// 备用字段3
        /// </summary>
        public string UploadFile3 { get; set; }
        /// <summary>
        /// 备用字段4
        /// </summary>
        public string UploadFile4 { get; set; }
        /// <summary>
        /// 备用字段5
        /// </summary>
        public string UploadFile5 { get; set; }

        /// <summary>
        /// 包装标准
        /// </summary>
        public virtual string PackagingFile { get; set; }
        /// <summary>
        /// 判定尺寸
        /// </summary>
        public virtual string JudgmentFile { get; set; }

        /// <summary>
        /// 报价结果
        /// </summary>
        public decimal? QuotationPrice { get; set; }

        /// <summary>
        /// 售后补充
        /// </summary>
        public string AfterQuoteFile { get; set; }
        /// <summary>
        /// 定制设计中心
        /// </summary>
        public string CustomerSalesman { get; set; }

        /// <summary>
        /// 订单归属
        /// </summary>
        public OrderAssignDto Assign { get; set; } = new OrderAssignDto();
    }

    /// <summary>
    /// Users and roles the order is assigned to. Both lists start as null; the Assign property
    /// creates this object but not its lists, so check them for null before iterating.
    /// </summary>
    public class OrderAssignDto
    {
        /// <summary>
        /// Holds user identifiers as strings, with no length or count limit set here.
        /// </summary>
        public List<string> UserList { get; set; }
        /// <summary>
        /// Holds role identifiers as strings, with no length or count limit set here.
        /// </summary>
        public List<string> RoleList { get; set; }
    }
}

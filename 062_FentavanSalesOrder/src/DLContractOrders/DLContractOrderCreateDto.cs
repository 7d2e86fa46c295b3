using Fentavan.SalesOrder.SalesOrderProducts;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.DLContractOrders
{
    /// <summary>
    /// Carries a partial update for one sales order, identified by Id, with the changed fields
    /// packed into a single string instead of typed properties.
    /// </summary>
    public class UpdateSalesOrderDto
    {
        /// <summary>
        /// ID
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 要修改参数节点及
        /// </summary>
        public string UpdateData { get; set; }
    }

    /// <summary>
    /// Wrapper for creating several contract orders in one request; each entry may bring its own
    /// list of sub-orders.
    /// </summary>
    public class DLContractOrderDto
    {
        /// <summary>
        /// No validation attribute is on the list itself, so a null or empty list reaches the
        /// service unchecked; the StringLength rules apply only to the properties of each entry.
        /// </summary>
        public List<DLContractOrderCreateDto> ContractOrderCreateDto { get; set; }
    }

    /// <summary>
    /// 销售合同订单DTO
    /// </summary>
    public class DLContractOrderCreateDto
    {
        /// <summary>
        /// 父级销售订单ID
        /// </summary>
        [StringLength(30)]
        public string ParentSalesOrderId { get; set; }

        /// <summary>
        /// 木网订单号
        /// </summary>
        [StringLength(30)]
        public string WoodNetOrderId { get; set; }

        /// <summary>
        /// 订单合同号
        /// </summary>
        [StringLength(30)]
        public string? ContractOrderId { get; set; }

        /// <summary>
        /// 家居公司订单号
        /// </summary>
        [StringLength(30)]
        public string DesignOrderNo { get; set; }

        /// <summary>
        /// 交换编号
        /// </summary>
        [StringLength(30)]
        public string ERPOrderId { get; set; }

        /// <summary>
        /// 微信号
        /// </summary>
        [StringLength(30)]
        public string OpenId { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        [StringLength(300)]
        public string? Contact { get; set; }

        /// <summary>
        /// 客户公司名
        /// </summary>
        [StringLength(300)]
        public string Compname { get; set; }

        /// <summary>
        /// 收货地址
        /// </summary>
        [StringLength(300)]
        public string? Address { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        [StringLength(300)]
        public string? Tel { get; set; }

        /// <summary>
        /// 下单日期
        /// </summary>
        public DateTime? Orderdate { get; set; }

        /// <summary>
        /// 回款日
        /// </summary>
        public DateTime? Paydate { get; set; }

        /// <summary>
        /// 交货日期
        /// </summary>
        public DateTime? DeliveryDate { get; set; }

        /// <summary>
        /// 第二次交货日期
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
        public string? DesignTel { get; set; }

        /// <summary>
        /// 是否归档
        /// </summary>
        public bool IsCloseFile { get; set; }

        /// <summary>
        /// 归档人
        /// </summary>
        [StringLength(30)]
        public string CloseFileHander { get; set; }

        /// <summary>
        /// 归档日期
        /// </summary>
        public DateTime? CloseFileDate { get; set; }

        /// <summary>
        /// 工作流实例ID
        /// </summary>
        public string? WorkflowInstanceId { get; set; }

        /// <summary>
        /// 订单图纸文件
        /// </summary>
        [StringLength(5120)]
        public string DrawingsOrder { get; set; }

        /// <summary>  
        /// 生效图纸文件  
        /// </summary>  
        [StringLength(5120)]
        public string? EffectDrawing { get; set; } 
        
        /// <summary>
        /// 账单文件
        /// </summary>
        [StringLength(5120)]
        public string? Bill { get; set; }

        /// <summary>
        /// 汇款水单
        /// </summary>
        [StringLength(5120)]
        public string Remittance { get; set; }

        /// <summary>
        /// 生产状态
        /// </summary>
        [StringLength(6)]
        public string? ProductionStatus { get; set; }

        /// <summary>
        /// 总成本
        /// </summary>
        public decimal? TotalSumPrice { get; set; }

        /// <summary>
        /// 差异成本
        /// </summary>
        public decimal? DifferencePrice { get; set; }

        /// <summary>
        /// 总售价
        /// </summary>
        public decimal? TotalSumSellPrice { get; set; }

        /// <summary>
        /// 折扣金额
        /// </summary>
        public decimal? TotalPrice { get; set; }

        /// <summary>
        /// 是否加急单
        /// </summary>
        public bool IsUrgent { get; set; }

        /// <summary>
        /// 业务员
        /// </summary>
        [StringLength(30)]
        public string Payman { get; set; }

        /// <summary>
        /// 定金金额
        /// </summary>
        public decimal? PayTotal { get; set; }

        /// <summary>
        /// 业务员电话
        /// </summary>
        [StringLength(30)]
        public string? PaymanTel { get; set; }

        /// <summary>
        /// 物流公司
        /// </summary>
        [StringLength(30)]
        public string Logistics { get; set; }

        /// <summary>
        /// 物流公司同行
        /// </summary>
        [StringLength(30)]
        public string? LogisticsTel { get; set; }

        /// <summary>  
        /// 物流公司单号  
        /// </summary>  
        [StringLength(100)]
        public string? LogisticsSingle { get; set; }

        /// <summary>
        /// 销售人员
        /// </summary>
        [StringLength(50)]
        public string? Salesman { get; set; }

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
        /// 送货方式
        /// </summary>
        [StringLength(30)]
        public string DeliveryWay { get; set; }

        /// <summary>
        /// 工厂代码
        /// </summary>
        public string? FactoryCode { get; set; }  

        /// <summary>
        /// 实际送货日期
        /// </summary>
        public DateTime? ActualDeliveryDate { get; set; }

        /// <summary>
        /// 支付方式
        /// </summary>
        [StringLength(30)]
        public string? PayType { get; set; }

        /// <summary>
        /// 单号性质
        /// </summary>
        [StringLength(30)]
        public string? QuotationType { get; set; }

        /// <summary>
        /// 销售折扣率
        /// </summary>
        public decimal? SalesDiscount { get; set; }

        /// <summary>
        /// 成本折扣率
        /// </summary>
        public decimal? CostDiscount { get; set; }  

        /// <summary>
        /// 物流费用
        /// </summary>
        public decimal? LogisticsPrice { get; set; }

        /// <summary>
        /// 物流周期
        /// </summary>
        public float? LogisticsCycle { get; set; }    

        /// <summary>
        /// 是否重复下单
        /// </summary>
        [StringLength(30)]
        public string? Repeat { get; set; }

        /// <summary>
        /// 拆单说明
        /// </summary>
        [StringLength(300)]
        public string Decompose { get; set; }

        /// <summary>
        /// 审核人（复核人）
        /// </summary>
        [StringLength(300)]
        public string? Auditor { get; set; }

        /// <summary>
        /// 报价单 0不报价|1报价|2其他报价
        /// </summary>
        public int? Quote { get; set; }

        /// <summary>
        /// 报价单描述
        /// </summary>
        [StringLength(300)]
        public string QuoteDescription { get; set; }

        /// <summary>
        /// 客户代码
        /// </summary>
        [StringLength(30)]
        public string? CustomerCode { get; set; }

        /// <summary>
        /// 收货地区
        /// </summary>
        [StringLength(1000)]
        public string? ConsigneePhone { get; set; }

        /// <summary>
        /// 尾款支付人
        /// </summary>
        [StringLength(20)]
        public string? FinalPaymentName { get; set; }

        /// <summary>
        /// 尾款支付时间
        /// </summary>
        public DateTime? FinalPaymentTime { get; set; }

        /// <summary>
        /// 尾款金额
        /// </summary>
        public decimal? FinalPayment { get; set; }

        /// <summary>
        /// 订单成功次数
        /// </summary>
        public int? OrderCnt { get; set; }

        /// <summary>
        /// 设计师工号
        /// </summary>
        [StringLength(50)]
        public string? DesginId { get; set; }

        /// <summary>
        /// 工作流信息
        /// </summary>
        [StringLength(1024)]
        public string? WorkflowFile { get; set; }  

        /// <summary>
        /// 是否发货
        /// </summary>  
        public bool? IsShip { get; set; }

        /// <summary>
        /// 锁定人
        /// </summary>
        [StringLength(30)]
        public string? LockPeople { get; set; }

        /// <summary>
        /// 下一个周期
        /// </summary>
        public decimal? NextCycle { get; set; }

        /// <summary>
        /// 是否已确认订单是否已导入
        /// </summary>
        public bool? IsImportConfirmed { get; set; }

        /// <summary>
        /// 是否锁定生产工单
        /// </summary>
        public bool? IsLockProductionOrder { get; set; }

        /// <summary>
        /// 折扣合计
        /// </summary>
        public decimal? DiscountTotal { get; set; }

        /// <summary>
        /// 父订单编号
        /// </summary>
        [StringLength(200)]
        public string? ParentOrderId { get; set; }

        /// <summary>
        /// 转出-操作人
        /// </summary>
        [StringLength(30)]
        public string? TransferLockPeople { get; set; }

        /// <summary>
        /// 转出-操作时间
        /// </summary>
        public DateTime? TransferDate { get; set; }

        /// <summary>
        /// 是否设计师工单
        /// </summary>
        public bool? IsDesigner { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [StringLength(3000)]
        public string Remark { get; set; }

        /// <summary>
        /// 留言板说明
        /// </summary>
        [StringLength(500)]
        public string? Info1 { get; set; }

        /// <summary>
        /// Info2 to Info5 carry no description on the contract order, unlike the same-named fields
        /// on the sub-order; each is still capped at 500 characters.
        /// </summary>
        [StringLength(500)]
        public string? Info2 { get; set; }

        [StringLength(500)]
        public string? Info3 { get; set; }

        [StringLength(500)]
        public string? Info4 { get; set; }

        [StringLength(500)]
        public string? Info5 { get; set; }

        /// <summary>
        /// 批次
        /// </summary>
        [StringLength(500)]
        public string? Info6 { get; set; }

        /// <summary>
        /// Info7 to Info11 are open 500-character slots here; their meaning on the sub-order is
        /// given there and is not shown to be shared with this class.
        /// </summary>
        [StringLength(500)]
        public string? Info7 { get; set; }

        [StringLength(500)]
        public string? Info8 { get; set; }

        [StringLength(500)]
        public string? Info9 { get; set; }

        [StringLength(500)]
        public string? Info10 { get; set; }

        [StringLength(500)]
        public string? Info11 { get; set; }

        /// <summary>
        /// ERP关联字段
        /// </summary>
        [StringLength(500)]
        public string? Info12 { get; set; }

        /// <summary>
        /// Info13 sits between the batch and ERP fields without a description; it shares the
        /// 500-character cap.
        /// </summary>
        [StringLength(500)]
        public string? Info13 { get; set; }

        /// <summary>
        /// 预发货日期
        /// </summary>
        [StringLength(500)]
        public string? Info14 { get; set; }

        /// <summary>
        /// Info15 to Info20 are the last free slots on the contract order, which stops at Info20
        /// while the sub-order goes up to Info45.
        /// </summary>
        [StringLength(500)]
        public string? Info15 { get; set; }

        [StringLength(500)]
        public string? Info16 { get; set; }

        [StringLength(500)]
        public string? Info17 { get; set; }

        [StringLength(500)]
        public string? Info18 { get; set; }

        [StringLength(500)]
        public string? Info19 { get; set; }

        [StringLength(500)]
        public string? Info20 { get; set; }    

        /// <summary>
        /// 产品类型ID
        /// </summary>
        public Guid? ProductTypeId { get; set; }

        /// <summary>
        /// 订单类型ID
        /// </summary>
        public Guid? OrderTypeId { get; set; }

        /// <summary>
        /// 经销商ID
        /// </summary>
        public Guid? DealerId { get; set; }
        /// <summary>
        /// Customer link for the contract order, nullable like the dealer, product-type and
        /// order-type ids beside it, so none of them is required on create.
        /// </summary>
        public Guid? CustomerId { get; set; }
        /// <summary>
        /// 预留参数1
        /// </summary>
        public decimal? Number1 { get; set; }

        /// <summary>
        /// 预留参数2
        /// </summary>
        public decimal? Number2 { get; set; }

        /// <summary>
        /// 预留参数3
        /// </summary>
        public decimal? Number3 { get; set; }

        /// <summary>
        ///预留参数4
        /// </summary>
        public decimal? Number4 { get; set; }

        /// <summary>
        /// 预留参数5
        /// </summary>
        public decimal? Number5 { get; set; }
        /// <summary>
        /// 销售合同订单产生的子单
        /// </summary>
        public List<DLCreateContractSalesOrder>? dlContractSalesOrderDtos { get; set; }
    }
    /// <summary>
    /// 销售合同订单产生的子单
    /// </summary>
    public class DLCreateContractSalesOrder
    {
        /// <summary>
        /// 产品订单序
        /// </summary>
        [StringLength(30, MinimumLength = 1)]
        public string? SalesOrderId { get; set; }
        /// <summary>
        /// 父ID*
        /// </summary>
        [Required]
        public Guid ContractOrderId { get; set; }
        /// <summary>
        /// 父级销售订单ID
        /// </summary>
        [StringLength(30)]
        public string? ParentSalesOrderId { get; set; }

        /// <summary>
        /// 木网订单号
        /// </summary>
        [StringLength(30)]
        public string? WoodNetOrderId { get; set; }

        /// <summary>
        /// 家居公司订单号
        /// </summary>
        [StringLength(30)]
        public string? DesignOrderNo { get; set; }

        /// <summary>
        /// 交换编号
        /// </summary>
        [StringLength(30)]
        public string? ERPOrderId { get; set; }

        /// <summary>
        /// 微信号
        /// </summary>
        [StringLength(30)]
        public string? OpenId { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        [StringLength(300)]
        public string? Contact { get; set; }

        /// <summary>
        /// 客户公司名
        /// </summary>
        [StringLength(300)]
        public string? Compname { get; set; }

        /// <summary>
        /// 收货地址
        /// </summary>
        [StringLength(300)]
        public string? Address { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        [StringLength(300)]
        public string? Tel { get; set; }

        /// <summary>
        /// 下单日期
        /// </summary>
        public DateTime? Orderdate { get; set; }

        /// <summary>
        /// 回款日
        /// </summary>
        public DateTime? Paydate { get; set; }

        /// <summary>
        /// 交货日期
        /// </summary>
        public DateTime? DeliveryDate { get; set; }

        /// <summary>
        /// 第二次交货日期
        /// </summary>
        public DateTime? SecondDeliveryDate { get; set; }

        /// <summary>
        /// 设计师
        /// </summary>
        [StringLength(30)]
        public string? Designer { get; set; }

        /// <summary>
        /// 设计师电话
        /// </summary>
        [StringLength(30)]
        public string? DesignTel { get; set; }

        /// <summary>
        /// 是否归档
        /// </summary>
        public bool? IsCloseFile { get; set; }

        /// <summary>
        /// 归档人
        /// </summary>
        [StringLength(30)]
        public string? CloseFileHander { get; set; }

        /// <summary>
        /// 归档日期
        /// </summary>
        public DateTime? CloseFileDate { get; set; }

        /// <summary>
        /// 工作流实例ID
        /// </summary>
        public string? WorkflowInstanceId { get; set; }

        /// <summary>
        /// 当前节点生产人分组
        /// </summary>
        [StringLength(512)]
        public string? RoleGroup { get; set; }
        /// <summary>  
        /// 完成状态  
        /// </summary>  
        public int? CompleteStatus { get; set; }

        /// <summary>
        /// 订单图纸文件
        /// </summary>
        [StringLength(5120)]
        public string? DrawingsOrder { get; set; }

        /// <summary>  
        /// 生效图纸文件  
        /// </summary>  
        [StringLength(5120)]
        public string? EffectDrawing { get; set; }

        /// <summary>
        /// 账单文件
        /// </summary>
        [StringLength(5120)]
        public string? Bill { get; set; }

        /// <summary>
        /// 汇款水单
        /// </summary>
        [StringLength(5120)]
        public string? Remittance { get; set; }

        /// <summary>
        /// 生产状态
        /// </summary>
        [StringLength(6)]
        public string? ProductionStatus { get; set; }

        /// <summary>
        /// 总成本
        /// </summary>
        public decimal? TotalSumPrice { get; set; }

        /// <summary>
        /// 差异成本
        /// </summary>
        public decimal? DifferencePrice { get; set; }

        /// <summary>
        /// 总售价
        /// </summary>
        public decimal? TotalSumSellPrice { get; set; }

        /// <summary>
        /// 折扣金额
        /// </summary>
        public decimal? TotalPrice { get; set; }

        /// <summary>
        /// 是否加急单
        /// </summary>
        public bool? IsUrgent { get; set; }

        /// <summary>
        /// 业务员
        /// </summary>
        [StringLength(30)]
        public string? Payman { get; set; }

        /// <summary>
        /// 定金金额
        /// </summary>
        public decimal? PayTotal { get; set; }

        /// <summary>
        /// 业务员电话
        /// </summary>
        [StringLength(30)]
        public string? PaymanTel { get; set; }

        /// <summary>
        /// 物流公司
        /// </summary>
        [StringLength(30)]
        public string? Logistics { get; set; }

        /// <summary>
        /// 物流公司同行
        /// </summary>
        [StringLength(30)]
        public string? LogisticsTel { get; set; }

        /// <summary>  
        /// 物流公司单号  
        /// </summary>  
        [StringLength(100)]
        public string? LogisticsSingle { get; set; }

        /// <summary>
        /// 销售人员
        /// </summary>
        [StringLength(50)]
        public string? Salesman { get; set; }

        /// <summary>
        /// 收货人
        /// </summary>
        [StringLength(30)]
        public string? Consignee { get; set; }

        /// <summary>
        /// 收货地址
        /// </summary>
        [StringLength(300)]
        public string? ShippingAddress { get; set; }

        /// <summary>
        /// 送货方式
        /// </summary>
        [StringLength(30)]
        public string? DeliveryWay { get; set; }

        /// <summary>
        /// 工厂代码
        /// </summary>
        public string? FactoryCode { get; set; }

        /// <summary>
        /// 实际送货日期
        /// </summary>
        public DateTime? ActualDeliveryDate { get; set; }

        /// <summary>
        /// 支付方式
        /// </summary>
        [StringLength(30)]
        public string? PayType { get; set; }

        /// <summary>
        /// 单号性质(实单/虚单)
        /// </summary>
        [StringLength(30)]
        public string? QuotationType { get; set; }

        /// <summary>
        /// 销售折扣率
        /// </summary>
        public decimal? SalesDiscount { get; set; }

        /// <summary>
        /// 成本折扣率
        /// </summary>
        public decimal? CostDiscount { get; set; }

        /// <summary>
        /// 物流费用
        /// </summary>
        public decimal? LogisticsPrice { get; set; }

        /// <summary>
        /// 物流周期
        /// </summary>
        public float? LogisticsCycle { get; set; }

        /// <summary>
        /// 是否重复下单
        /// </summary>
        [StringLength(30)]
        public string? Repeat { get; set; }

        /// <summary>
        /// 拆单说明
        /// </summary>
        [StringLength(300)]
        public string? Decompose { get; set; }

        /// <summary>
        /// 审核人（复核人）
        /// </summary>
        [StringLength(300)]
        public string? Auditor { get; set; }

        /// <summary>
        /// 报价单 0不报价|1报价|2其他报价
        /// </summary>
        public int? Quote { get; set; }

        /// <summary>
        /// 报价单描述
        /// </summary>
        [StringLength(300)]
        public string? QuoteDescription { get; set; }

        /// <summary>
        /// 客户代码（门店代码）
        /// </summary>
        [StringLength(30)]
        public string? CustomerCode { get; set; }

        /// <summary>
        /// 收货区域（华中）
        /// </summary>
        [StringLength(1000)]
        public string? ConsigneePhone { get; set; }

        /// <summary>
        /// 尾款支付人
        /// </summary>
        [StringLength(20)]
        public string? FinalPaymentName { get; set; }

        /// <summary>
        /// 尾款支付时间
        /// </summary>
        public DateTime? FinalPaymentTime { get; set; }

        /// <summary>
        /// 尾款金额
        /// </summary>
        public decimal? FinalPayment { get; set; }

        /// <summary>
        /// 订单成功次数
        /// </summary>
        public int? OrderCnt { get; set; }

        /// <summary>
        /// 设计师工号
        /// </summary>
        [StringLength(50)]
        public string? DesginId { get; set; }

        /// <summary>
        /// 工作流信息
        /// </summary>
        [StringLength(1024)]
        public string? WorkflowFile { get; set; }

        /// <summary>
        /// 是否发货
        /// </summary>
        public bool? IsShip { get; set; }

        /// <summary>
        /// 锁定人
        /// </summary>
        [StringLength(30)]
        public string? LockPeople { get; set; }

        /// <summary>
        /// 下一个周期
        /// </summary>
        public decimal? NextCycle { get; set; }

        /// <summary>
        /// 是否已确认订单是否已导入
        /// </summary>
        public bool? IsImportConfirmed { get; set; }

        /// <summary>
        /// 是否锁定生产工单
        /// </summary>
        public bool? IsLockProductionOrder { get; set; }

        /// <summary>
        /// 折扣合计
        /// </summary>
        public decimal? DiscountTotal { get; set; }

        /// <summary>
        /// 父订单编号
        /// </summary>
        [StringLength(200)]
        public string? ParentOrderId { get; set; }

        /// <summary>
        /// 转出・操作人
        /// </summary>
        [StringLength(30)]
        public string? TransferLockPeople { get; set; }

        /// <summary>
        /// 转出・操作时间
        /// </summary>
        public DateTime? TransferDate { get; set; }

        /// <summary>
        /// 是否设计师工单
        /// </summary>
        public bool? IsDesigner { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [StringLength(3000)]
        public string? Remark { get; set; }

        /// <summary>
        /// 产品类型ID
        /// </summary>
        public Guid? ProductTypeId { get; set; }

        /// <summary>
        /// 订单类型ID
        /// </summary>
        public Guid? OrderTypeId { get; set; }

        /// <summary>
        /// 经销商ID
        /// </summary>
        public Guid? DealerId { get; set; }

        /// <summary>
        /// 客户ID
        /// </summary>
        public Guid? CustomerId { get; set; }

        /// <summary>
        /// 留言板说明
        /// </summary>  
        public string? Info1 { get; set; }

        /// <summary>
        /// 下单标识（询单：INQUIRY，正价订单： 默认空，特价订单：OFFER_PRICE，协议库存：stockPurchase）
        /// </summary>  
        [StringLength(500)]
        public string? Info2 { get; set; }

        /// <summary>
        /// 对应VIP订单号
        /// </summary>  
        [StringLength(500)]
        public string? Info3 { get; set; }

        /// <summary>
        /// 客户姓名
        /// </summary>
        [StringLength(500)]
        public string? Info4 { get; set; }

        /// <summary>
        /// 批量标记
        /// </summary>
        [StringLength(500)]
        public string? Info5 { get; set; }

        /// <summary>
        /// 批次
        /// </summary>
        [StringLength(500)]
        public string? Info6 { get; set; }

        /// <summary>  
        /// 是否使用柜检订单流程
        /// </summary>  
        [StringLength(500)]
        public string? Info7 { get; set; }

        /// <summary>
        /// 物料号
        /// </summary>
        [StringLength(500)]
        public string? Info8 { get; set; }

        /// <summary>
        ///花件类型
        /// </summary>
        [StringLength(500)]
        public string? Info9 { get; set; }

        /// <summary>
        /// 选择付款方式（XS:线上 只上传； XX:线下 只写入快递单）  
        /// </summary>
        [StringLength(500)]
        public string? Info10 { get; set; }

        /// <summary>
        /// 交货方式（1：店面自提 \ 3：物流 4：上门安装 5：送货入户）
        /// </summary>
        [StringLength(500)]
        public string? Info11 { get; set; }

        /// <summary>
        /// ERP关联字段
        /// </summary>
        [StringLength(500)]
        public string? Info12 { get; set; }

        /// <summary>
        /// 库存品对应的开关工厂代码
        /// </summary> 
        [StringLength(500)]
        public string? Info13 { get; set; }

        /// <summary>
        /// 预发货日期
        /// </summary>
        [StringLength(500)]
        public string? Info14 { get; set; }

        /// <summary>
        /// 终端项目名称
        /// </summary>
        [StringLength(500)]
        public string? Info15 { get; set; }

        /// <summary>
        /// 参与者  
        /// </summary>
        [StringLength(500)]
        public string? Info16 { get; set; }

        /// <summary>
        /// 是否已预排
        /// </summary>
        [StringLength(500)]
        public string? Info17 { get; set; }

        /// <summary>
        /// Info18 to Info45 are open string slots on the sub-order with no stated meaning, each
        /// limited to 500 characters by validation.
        /// </summary>
        [StringLength(500)]
        public string? Info18 { get; set; }

        [StringLength(500)]
        public string? Info19 { get; set; }

        [StringLength(500)]
        public string? Info20 { get; set; }

        /// <summary>
        /// From Info21 on, these slots exist only on the sub-order, so a value put here has no
        /// matching field on the parent contract order.
        /// </summary>
        [StringLength(500)]
        public string? Info21 { get; set; }

        [StringLength(500)]
        public string? Info22 { get; set; }

        [StringLength(500)]
        public string? Info23 { get; set; }

        [StringLength(500)]
        public string? Info24 { get; set; }

        [StringLength(500)]
        public string? Info25 { get; set; }

        [StringLength(500)]
        public string? Info26 { get; set; }

        [StringLength(500)]
        public string? Info27 { get; set; }

        [StringLength(500)]
        public string? Info28 { get; set; }

        [StringLength(500)]
        public string? Info29 { get; set; }

        /// <summary>
        /// The slots continue to Info45 with the same 500-character cap.
        /// </summary>
        [StringLength(500)]
        public string? Info30 { get; set; }

        [StringLength(500)]
        public string? Info31 { get; set; }

        [StringLength(500)]
        public string? Info32 { get; set; }

        [StringLength(500)]
        public string? Info33 { get; set; }

        [StringLength(500)]
        public string? Info34 { get; set; }

        [StringLength(500)]
        public string? Info35 { get; set; }

        [StringLength(500)]
        public string? Info36 { get; set; }

        [StringLength(500)]
        public string? Info37 { get; set; }

        /// <summary>
        /// Last block of free sub-order slots.
        /// </summary>
        [StringLength(500)]
        public string? Info38 { get; set; }

        [StringLength(500)]
        public string? Info39 { get; set; }

        [StringLength(500)]
        public string? Info40 { get; set; }

        [StringLength(500)]
        public string? Info41 { get; set; }

        [StringLength(500)]
        public string? Info42 { get; set; }

        [StringLength(500)]
        public string? Info43 { get; set; }

        [StringLength(500)]
        public string? Info44 { get; set; }

        [StringLength(500)]
        public string? Info45 { get; set; }

        /// <summary>
        /// 预留参数1
        /// </summary>
        public decimal? Number1 { get; set; }

        /// <summary>
        /// 预留参数2
        /// </summary>
        public decimal? Number2 { get; set; }

        /// <summary>
        /// 预留参数3
        /// </summary>
        public decimal? Number3 { get; set; }

        /// <summary>
        ///预留参数4
        /// </summary>
        public decimal? Number4 { get; set; }

        /// <summary>
        /// 预留参数5
        /// </summary>
        public decimal? Number5 { get; set; }
        /// <summary>
        /// 工件
        /// </summary>
        public List<SalesOrderProductCreateDto>? SalesOrderProductCreateDtos { get; set; }
    }

    /// <summary>
    /// 合同订单创建结果DTO
    /// </summary>
    public class DLContractOrderResultDto
    {
        /// <summary>
        /// 创建的订单ID列表
        /// </summary>
        public List<Guid> SalesOrderIds { get; set; } = new List<Guid>();
    }

    /// <summary>
    /// Returns a file as raw bytes, plus an optional MIME type and name for the download response.
    /// </summary>
    public class DLFileDto
    {
        /// <summary>
        /// 文件字节
        /// </summary>
        public byte[] Bytes { get; set; }

        /// <summary>
        /// True both when Bytes is null and when it is a zero-length array, so callers can test one
        /// property instead of checking null and length apart.
        /// </summary>
        public bool IsFileEmpty => Bytes == null || Bytes.Length == 0;
        /// <summary>
        /// Nullable; nothing here sets a default, so a consumer must provide one when building a
        /// response.
        /// </summary>
        public string? MiMeType { get; set; }
        /// <summary>
        /// Nullable like MiMeType; EmptyResult leaves it null.
        /// </summary>
        public string? FileName { get; set; }

        /// <summary>
        /// Builds the empty result with a zero-length array rather than null, so Bytes.Length can
        /// be read without a null check, while IsFileEmpty still reports true. MiMeType and
        /// FileName stay null.
        /// </summary>
        public static DLFileDto EmptyResult()
        {
            // A fresh array is made on every call, so callers never share one instance.
            return new DLFileDto
            {
                Bytes = new byte[0]
            };
        }
    }
}

/*
 * Describes one order as returned to callers. The inherited ABP audited base supplies a Guid Id
 * and the creation and modification audit fields, while OrderId is a separate string order number.
 * The flat property list mixes order content (colours, info slots, counts, areas), delivery and
 * contact data, workflow flags with their handler and time, and quote figures. FactoryId,
 * OrderStatusId, SalesOrderId, DealerId and CustomerId are nullable Guid links, and the wrapper
 * DTOs alongside it place OrderDto next to the related status, factory and extension objects.
 * OrderUpdateDto mirrors most fields but not all, and some types differ between the two.
 */
using Fentavan.SplitOrder.OrderQueues;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.Orders
{
    /// <summary>
    /// Id and the creation and modification audit properties come from
    /// AuditedEntityDto&lt;Guid&gt;; none of them is declared here.
    /// </summary>
    public class OrderDto : AuditedEntityDto<Guid>
    {
        ///
        /// 加急加急单拆单紧急程度 0~9
        /// 
        public int UrgentSign { get; set; }

        /// <summary>
        /// String order number, distinct from the inherited Guid Id; OrderUpdateDto requires it and
        /// caps it at 30 characters.
        /// </summary>
        public string OrderId { get; set; }
        public string Handler { get; set; }
        public string DataAuditor { get; set; }
        public string DwgAuditor { get; set; }
        /// <summary>
        /// Enum review state, separate from the int Status below and from the linked order status
        /// record.
        /// </summary>
        public AuditStatus AuditStatus { get; set; }
        /// <summary>
        /// Nullable and declared here, so it can differ from the inherited CreationTime.
        /// </summary>
        public DateTime? DateCreate { get; set; }
        /// <summary>
        /// Urgency is spread over IsUrgent, UrgentSign and ParentOrderId; this flag alone does not
        /// carry the level.
        /// </summary>
        public bool IsUrgent { get; set; }
        public bool IsWccOrder { get; set; }
        public DateTime? Lchange { get; set; }
        public string Comm { get; set; }
        public string Articleno { get; set; }
        public string Employee { get; set; }
        public string Customer { get; set; }
        public string Client { get; set; }
        public string Program { get; set; }
        /// <summary>
        /// ProductCnt, OrderCnt, OrderCnts and OrderInfoCnt are four separate counts, and none is
        /// derived from another in this class.
        /// </summary>
        public int ProductCnt { get; set; }
        /// <summary>
        /// Five fixed colour slots rather than a list; only the first two have a matching
        /// MatColourArea property.
        /// </summary>
        public string Colour1 { get; set; }
        public string Colour2 { get; set; }
        public string Colour3 { get; set; }
        public string Colour4 { get; set; }
        public string Colour5 { get; set; }
        /// <summary>
        /// Ten fixed text slots, each capped at 80 characters in OrderUpdateDto.
        /// </summary>
        public string OrderInfo1 { get; set; }
        public string OrderInfo2 { get; set; }
        public string OrderInfo3 { get; set; }
        public string OrderInfo4 { get; set; }
        public string OrderInfo5 { get; set; }
        public string OrderInfo6 { get; set; }
        public string OrderInfo7 { get; set; }
        public string OrderInfo8 { get; set; }
        public string OrderInfo9 { get; set; }
        public string OrderInfo10 { get; set; }
        public int OrderCnt { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public DateTime? ShippingDate { get; set; }
        public DateTime? WarehousDate { get; set; }
        public string TextShort { get; set; }
        public string TextLong { get; set; }
        /// <summary>
        /// Plain int whose values this class does not constrain.
        /// </summary>
        public int Status { get; set; }
        /// <summary>
        /// bool? lets a reader tell not recorded (null) from false.
        /// </summary>
        public bool? IsException { get; set; }
        public DateTime? ExceptionDate { get; set; }
        /// <summary>
        /// Both are nullable ints, so an order without package data carries null rather than 0.
        /// </summary>
        public int? PackageType { get; set; }
        public int? PackageQtys { get; set; }
        public string Admiter { get; set; }
        /// <summary>
        /// Non-nullable here but DateTime? in OrderUpdateDto; an unset value reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime AdmitDate { get; set; }
        public DateTime? ActualDeliveryDate { get; set; }
        /// <summary>
        /// Three-state flag, like IsException.
        /// </summary>
        public bool? IsShip { get; set; }
        public string OperatePeople { get; set; }
        public DateTime? ProcessTime { get; set; }
        public string Logistics { get; set; }
        public string Remark { get; set; }
        public string NumberPlate { get; set; }
        public ProductionType ProductionType { get; set; }
        public string DoorColour { get; set; }
        public string LevelIndex { get; set; }
        public string AuditName { get; set; }
        public string RoomName { get; set; }
        public string FCode { get; set; }
        /// <summary>
        /// Plain bool here but bool? in OrderUpdateDto, so a null there has no direct counterpart
        /// here.
        /// </summary>
        public bool IsClose { get; set; }
        public string ClosingPerson { get; set; }
        public DateTime? ClosingTime { get; set; }
        /// <summary>
        /// Nullable link; OrderWithNavigationPropertiesDto carries the matching FactoryDto beside
        /// the order.
        /// </summary>
        public Guid? FactoryId { get; set; }
        /// <summary>
        /// Nullable link to the status record that the wrapper DTOs hold as OrderStatusDto.
        /// </summary>
        public Guid? OrderStatusId { get; set; }
        /// <summary>
        /// 颜色1板材面积
        /// </summary>
        public decimal? MatColourArea1 { get; set; }

        /// <summary>
        /// 颜色2板材面积
        /// </summary>
        public decimal? MatColourArea2 { get; set; }

        /// <summary>
        /// 是否生成生产方案
        /// </summary>
        public bool IsCreateProductionSolution { get; set; }

        /// <summary>
        /// Guid link paired with the SalesOrderNo text; either can be set without the other.
        /// </summary>
        public Guid? SalesOrderId { get; set; }

        /// <summary>
        /// 销售订单
        /// </summary>
        public string SalesOrderNo { get; set; }


        /// <summary>
        /// 入库数量
        /// </summary>
        public int? InBoundCount { get; set; }
        
        /// <summary>
        /// 是否修改
        /// </summary>
        public bool IsEdited { get; set; }

        /// <summary>
        /// 出库数量
        /// </summary>
        public int? OutBoundCount { get; set; }

        /// <summary>
        /// 标准件外箱标识
        /// </summary>
        public bool IsStandardPart { get; set; }
        
        /// <summary>
        /// 标准件箱号
        /// </summary>
        public string StandardPartCode { get; set; }

        /// <summary>
        /// 检测px2表面数
        /// </summary>
        public int CheckPxmCount { get; set; }

        /// <summary>
        /// 变更表面数
        /// </summary>
        public int CheckChangeCount { get; set; }

        /// <summary>
        /// 检测后表面数
        /// </summary>
        public int CheckMetailPassCount { get; set; }
        
        /// <summary>
        /// 返修表面数
        /// </summary>
        public int CheckMetailErrorCount { get; set; }
        
        /// <summary>
        /// 营业员
        /// </summary>
        public string Salesman { get; set; }
        
        /// <summary>
        /// 尾款
        /// </summary>
        public decimal FinalPayment { get; set; }


        /// <summary>
        /// 收货地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// Capped at 300 characters in OrderUpdateDto, the same limit as Address and Contact.
        /// </summary>
        public string Tel { get; set; }

        public string Contact { get; set; }

        /// <summary>
        /// Plain int, so it is 0 rather than null when nothing is recorded; GetOrderStatusesInput
        /// uses the same name and type.
        /// </summary>
        public int ShippingAppointmentPackageCnt { get; set; }

        public string DealerShipName { get; set; }

        /// <summary>
        /// Design and DesignName are separate strings; OrderUpdateDto limits Design to 30
        /// characters and sets no limit on DesignName.
        /// </summary>
        public string Design { get; set; }
        /// <summary>
        /// 加急父订单号
        /// </summary>
        public string ParentOrderId { get; set; }

        /// <summary>
        /// 物流配送地址
        /// </summary>
        public string LogDeliveryAddress { get; set; }

        /// <summary>
        /// 收件人
        /// </summary>
        public string Consignee { get; set; }

        /// <summary>
        /// 物流联系方式
        /// </summary>
        public string LogisticsTel { get; set; }

        /// <summary>
        /// 快递配送地址
        /// </summary>
        public string ExpressDeliveryAddress { get; set; }
        /// <summary>
        /// Free text limited to 50 characters in OrderUpdateDto.
        /// </summary>
        public string DeliveryWay { get; set; }
        /// <summary>
        /// 经销商Id
        /// </summary>
        public Guid? DealerId { get; set; }

        /// <summary>
        /// 加急scbi订单号
        /// </summary>
        public string WSCode { get; set; }
        /// <summary>
        /// cps计划开料时间
        /// </summary>
        public DateTime? ProductTime { get; set; }

        /// <summary>
        /// 导入文件类型（0：px2产品文件导入，1：px2外置导入，2：西班牙板材导入）
        /// </summary>
        public ImportFileType ImportFileType { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string DataBaseName { get; set; }

        /// <summary>
        /// Ip地址（加急订单录入）
        /// </summary>
        public string IpAddress { get; set; }

        /// <summary>
        /// 是否生包
        /// </summary>
        public bool IsGeneratePackage { get; set; }

        /// <summary>
        /// 生包操作人
        /// </summary>
        public string GeneratePackageHandler { get; set; }

        /// <summary>
        /// 生包日期
        /// </summary>
        public DateTime? GeneratePackageTime { get; set; }
        /// <summary>
        /// 是否人工创建订单
        /// </summary>
        public bool IsManualOrder { get; set; }
        /// <summary>
        /// dn数据是否同步成功
        /// </summary>
        public bool IsSyncSucceed { get; set; }
        /// <summary>
        /// 是否补单
        /// </summary>
        public bool IsRemedyOrder { get; set; }
        /// <summary>
        /// 来源
        /// </summary>
        public OrderSourceType OrderSourceType { get; set; }

        /// <summary>
        /// The four quote fields here have no doc comments; the flag, time and handler follow the
        /// same pattern as the generate-package fields above.
        /// </summary>
        public bool IsQuotePass { get; set; }
        public bool IsGenerateQuote { get; set; }
        public DateTime? GenerateQuoteTime { get; set; }
        public string GenerateQuoteHandler { get; set; }
        /// <summary>
        /// 拆单报价
        /// </summary>
        public decimal SplitOrderQuotationPrice { get; set; }

        /// <summary>
        /// 订单总面积
        /// </summary>
        public decimal TotalOrderArea { get; set; }
        /// <summary>
        /// 订单排正投影面积
        /// </summary>
        public decimal ProjectedArea { get; set; }

        /// <summary>
        /// 是否包含表面
        /// </summary>
        public bool IsImportProduct { get; set; }
        /// <summary>
        /// 订单类型 1 加急订单  2 订单 3 标准件订单
        /// </summary>
        public OrderType OrderType { get; set; }

        /// <summary>
        /// 销售订单包数
        /// </summary>
        public int? SalesOrderPackageQtys { get; set; }

        /// <summary>
        /// 销售订单已装配包数
        /// </summary>
        public int? SalesOrderInBoundCount { get; set; }

        /// <summary>
        /// 销售订单已预约包数
        /// </summary>
        public int SalesOrderShippingAppointmentPackageCnt { get; set; }

        /// <summary>
        /// 总的RS（RT+RS)总数量
        /// </summary>
        public int OrderCnts { get; set; }

        /// <summary>
        /// 总件数
        /// </summary>
        public int OrderPackageCnt { get; set; }

        /// <summary>
        /// 拆单后入库总件数
        /// </summary>
        public int OrderInStorageCnt { get; set; }

        /// <summary>
        /// 是否保留出货预约
        /// </summary>
        public bool IsReservedShipment { get; set; }

        /// <summary>
        /// 出货完成
        /// </summary>
        public bool IsDeliveryComplete { get; set; }

        /// <summary>
        /// 入库完成 
        /// </summary>
        public bool IsInStorageComplete { get; set; }
        /// <summary>
        /// Has no counterpart in OrderUpdateDto, and neither do OrderTypeName, OrderInfoCnt, the
        /// sales order counts, the completion flags or the order pool reject fields.
        /// </summary>
        public Guid? CustomerId { get; set; }
        /// <summary>
        /// 订单类型名称
        /// </summary>
        public string OrderTypeName { get; set; }
        /// <summary>
        /// 订单拆包类型统计数量
        /// </summary>
        public int OrderInfoCnt { get; set; }
        /// <summary>
        /// A float?, unlike the decimal area and price fields, so weights are binary floating point
        /// rather than exact decimals.
        /// </summary>
        public float? TotalWeight { get; set; }
        /// <summary>
        /// Plain string with no length limit in OrderUpdateDto.
        /// </summary>
        public string SeparatePallet { get; set; }
        public string DesignName { get; set; }
        /// <summary>
        /// 检测错误数量
        /// </summary>
        public virtual int? CheckErrorCount { get; set; }
        /// <summary>
        /// 订单池退回完成日期
        /// </summary>
        public DateTime? OrderPoolRejectCompletionDate { get; set; }
        /// <summary>
        /// 订单池退回操作人
        /// </summary>
        public string OrderPoolRejectHandler { get; set; }

        /// <summary>
        /// 方案退回（排产方案退回的订单）
        /// </summary>
        public bool SolutionReject { get; set; }
    }
}

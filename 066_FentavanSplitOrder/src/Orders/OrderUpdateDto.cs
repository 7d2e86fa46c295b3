/*
 * Carries the editable fields of an order and the data-annotation rules for them: OrderId is
 * mandatory, most strings have a maximum length, and several value-type fields are marked
 * [Required]. A StringLength check lets null through, so only [Required] makes a string mandatory,
 * and the limits apply only where the attributes are evaluated. Many OrderDto fields have no
 * counterpart here, including the sales order counts and the in-storage and delivery completion
 * flags, so this type cannot carry them. OrderPoolRejectOrderDto nests an instance of it.
 */
using Fentavan.SplitOrder.OrderQueues;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SplitOrder.Orders
{
    /// <summary>
    /// A plain class with no base type, so unlike OrderDto it carries no Id or audit fields;
    /// OrderPoolRejectOrderDto supplies a Guid Id next to it.
    /// </summary>
    public class OrderUpdateDto
    {
        /// <summary>
        /// [Required] rejects null, empty and whitespace-only strings, and StringLength then allows
        /// 1 to 30 characters: "A" passes, and a 31-character value fails.
        /// </summary>
        [Required]
        [StringLength(30, MinimumLength = 1)]
        public string OrderId { get; set; }

        /// <summary>
        /// MinimumLength = 0 adds nothing, so null, empty and anything up to 256 characters all
        /// pass.
        /// </summary>
        [StringLength(256, MinimumLength = 0)]
        public string Handler { get; set; }

        [StringLength(256, MinimumLength = 0)]
        public string DataAuditor { get; set; }

        /// <summary>
        /// Same 256 limit as Handler and DataAuditor, written without a minimum.
        /// </summary>
        [StringLength(256)]
        public string DwgAuditor { get; set; }

        /// <summary>
        /// [Required] on a non-nullable enum never fails, because the value cannot be null; an
        /// undefined numeric value also passes.
        /// </summary>
        [Required]
        public AuditStatus AuditStatus { get; set; }

        /// <summary>
        /// No attribute, so any date or null is accepted.
        /// </summary>
        public DateTime? DateCreate { get; set; }

        ///
        /// 加急加急单拆单紧急程度 0~9
        /// 
        public int UrgentSign { get; set; }


        /// <summary>
        /// As with the enum above, [Required] on a bool always passes; a missing value is simply
        /// false.
        /// </summary>
        [Required]
        public bool IsUrgent { get; set; }

        [Required]
        public bool IsWccOrder { get; set; }

        public DateTime? Lchange { get; set; }

        [StringLength(80)]
        public string Comm { get; set; }

        /// <summary>
        /// Articleno and Employee use a 30-character limit, tighter than the 80 used by the
        /// surrounding name fields.
        /// </summary>
        [StringLength(30)]
        public string Articleno { get; set; }

        [StringLength(30)]
        public string Employee { get; set; }

        [StringLength(80)]
        public string Customer { get; set; }

        [StringLength(80)]
        public string Client { get; set; }

        [StringLength(80)]
        public string Program { get; set; }

        /// <summary>
        /// [Required] on an int always passes, so 0 or a negative count is accepted.
        /// </summary>
        [Required]
        public int ProductCnt { get; set; }

        /// <summary>
        /// Each colour slot is capped at 80 characters independently.
        /// </summary>
        [StringLength(80)]
        public string Colour1 { get; set; }

        [StringLength(80)]
        public string Colour2 { get; set; }

        [StringLength(80)]
        public string Colour3 { get; set; }

        [StringLength(80)]
        public string Colour4 { get; set; }

        [StringLength(80)]
        public string Colour5 { get; set; }

        /// <summary>
        /// Each of the ten OrderInfo slots has its own 80-character cap.
        /// </summary>
        [StringLength(80)]
        public string OrderInfo1 { get; set; }

        [StringLength(80)]
        public string OrderInfo2 { get; set; }

        [StringLength(80)]
        public string OrderInfo3 { get; set; }

        [StringLength(80)]
        public string OrderInfo4 { get; set; }

        [StringLength(80)]
        public string OrderInfo5 { get; set; }

        [StringLength(80)]
        public string OrderInfo6 { get; set; }

        [StringLength(80)]
        public string OrderInfo7 { get; set; }

        [StringLength(80)]
        public string OrderInfo8 { get; set; }

        [StringLength(80)]
        public string OrderInfo9 { get; set; }

        [StringLength(80)]
        public string OrderInfo10 { get; set; }

        /// <summary>
        /// The counts and status values from here to PackageQtys carry no attributes, so any int,
        /// including negatives, passes validation.
        /// </summary>
        public int OrderCnt { get; set; }

        public DateTime? DeliveryDate { get; set; }

        public DateTime? ShippingDate { get; set; }

        public DateTime? WarehousDate { get; set; }

        /// <summary>
        /// TextShort and TextLong share the same 255-character limit.
        /// </summary>
        [StringLength(255)]
        public string TextShort { get; set; }

        [StringLength(255)]
        public string TextLong { get; set; }

        public int Status { get; set; }

        public bool? IsException { get; set; }

        public DateTime? ExceptionDate { get; set; }

        public int? PackageType { get; set; }

        public int? PackageQtys { get; set; }

        [StringLength(256)]
        public string Admiter { get; set; }

        /// <summary>
        /// Nullable here, while OrderDto declares a non-nullable AdmitDate.
        /// </summary>
        public DateTime? AdmitDate { get; set; }

        public DateTime? ActualDeliveryDate { get; set; }

        public bool? IsShip { get; set; }

        /// <summary>
        /// Capped at 30, whereas Handler, Admiter and ClosingPerson allow 256.
        /// </summary>
        [StringLength(30)]
        public string OperatePeople { get; set; }

        public DateTime? ProcessTime { get; set; }

        [StringLength(50)]
        public string Logistics { get; set; }

        /// <summary>
        /// Remark and NumberPlate both allow 150 characters.
        /// </summary>
        [StringLength(150)]
        public string Remark { get; set; }

        [StringLength(150)]
        public string NumberPlate { get; set; }

        /// <summary>
        /// Another [Required] on an enum, which any value satisfies.
        /// </summary>
        [Required]
        public ProductionType ProductionType { get; set; }

        [StringLength(80)]
        public string DoorColour { get; set; }

        /// <summary>
        /// LevelIndex, AuditName and RoomName each allow 50 characters.
        /// </summary>
        [StringLength(50)]
        public string LevelIndex { get; set; }

        [StringLength(50)]
        public string AuditName { get; set; }

        [StringLength(50)]
        public string RoomName { get; set; }

        /// <summary>
        /// bool? here, so null is valid input; OrderDto.IsClose is a plain bool.
        /// </summary>
        public bool? IsClose { get; set; }

        [StringLength(256)]
        public string ClosingPerson { get; set; }

        public DateTime? ClosingTime { get; set; }

        /// <summary>
        /// The tightest limit in the class: at most 20 characters.
        /// </summary>
        [StringLength(20)]
        public string FCode { get; set; }

        /// <summary>
        /// Nullable Guid links with no validation; null is accepted.
        /// </summary>
        public Guid? FactoryId { get; set; }
        public Guid? OrderStatusId { get; set; }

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
        /// 出库数量
        /// </summary>
        public int? OutBoundCount { get; set; }
        /// <summary>
        /// 是否修改
        /// </summary>
        public bool IsEdited { get; set; }
        /// <summary>
        /// 标准件外箱标识
        /// </summary>
        public bool IsStandardPart { get; set; }
        
        /// <summary>
        /// 标准件号
        /// </summary>
        [StringLength(32)]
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
        [StringLength(30)]
        public string Salesman { get; set; }

        /// <summary>
        /// 尾款
        /// </summary>
        public decimal FinalPayment { get; set; }

        /// <summary>
        /// 收货地址
        /// </summary>
        [StringLength(300)]
        public string Address { get; set; }
        /// <summary>
        /// Tel and Contact share the 300-character limit used for Address.
        /// </summary>
        [StringLength(300)]
        public string Tel { get; set; }
        [StringLength(300)]
        public string Contact { get; set; }
        /// <summary>
        /// Plain int with no attribute, so it is 0 when omitted.
        /// </summary>
        public int ShippingAppointmentPackageCnt { get; set; }
        /// <summary>
        /// 经销商
        /// </summary>
        [StringLength(256)]
        public string DealerShipName { get; set; }
        /// <summary>
        /// 设计师
        /// </summary>
        [StringLength(30)]
        public string Design { get; set; }
        /// <summary>
        /// 父订单号
        /// </summary>
        [StringLength(30)]
        public virtual string ParentOrderId { get; set; }
        /// <summary>
        /// 物流配送地址
        /// </summary>
        [StringLength(300)]
        public string LogDeliveryAddress { get; set; }

        /// <summary>
        /// 收件人
        /// </summary>
        [StringLength(256)]
        public string Consignee { get; set; }

        /// <summary>
        /// 物流联系方式
        /// </summary>
        [StringLength(50)]
        public string LogisticsTel { get; set; }

        /// <summary>
        /// 快递配送地址
        /// </summary>
        [StringLength(300)]
        public string ExpressDeliveryAddress { get; set; }

        /// <summary>
        /// Limited to 50 characters, the same as LogisticsTel.
        /// </summary>
        [StringLength(50)]
        public string DeliveryWay { get; set; }
        /// <summary>
        /// 经销商Id
        /// </summary>
        public Guid? DealerId { get; set; }
        
        /// <summary>
        /// 加急scbi订单号
        /// </summary>
        [StringLength(50)]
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
        [StringLength(50)]
        public string DataBaseName { get; set; }

        /// <summary>
        /// Ip地址（加急订单录入）
        /// </summary>
        [StringLength(30)]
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
        /// The quote flag, time and handler carry no attributes; GenerateQuoteHandler has no length
        /// cap, unlike Handler.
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
        /// 订单总重量
        /// </summary>
        public float? TotalWeight { get; set; }
        /// <summary>
        /// SeparatePallet and DesignName have no length limit, unlike most strings in this class.
        /// </summary>
        public string SeparatePallet { get; set; }
        public string DesignName { get; set; }
        /// <summary>
        /// 检测错误数量
        /// </summary>
        public virtual int? CheckErrorCount { get; set; }
    }
}

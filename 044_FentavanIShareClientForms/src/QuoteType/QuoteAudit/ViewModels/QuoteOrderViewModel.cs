using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.SplitOrder.Orders;

namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteAudit.ViewModels
{
    /// <summary>
    /// 订单审核视图对象
    /// </summary>
    public class QuoteOrderViewModel
    {
        /// <summary>
        /// 传SalesOrderId  记得转成string
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        /// <summary>
        /// 指向外部（MES）订单ID
        /// </summary>
        [StringLength(30)]
        public string SalesOrderNo { get; set; }

        /// <summary>
        /// 客户订单号   -- 关键业务
        /// </summary>
        [Required]
        [StringLength(30, MinimumLength = 1)]
        public string OrderId { get; set; }

        /// <summary>
        /// 父订单ID   -- 关键业务
        /// </summary>
        public string ParentOrderId { get; set; }

        /// <summary>
        /// 订单报价员   -- 关键业务
        /// </summary>
        [StringLength(256, MinimumLength = 0)]
        public string Handler { get; set; }

        /// <summary>
        /// 数据审核员   -- 关键业务
        /// </summary>
        [StringLength(256, MinimumLength = 0)]
        public string DataAuditor { get; set; }

        /// <summary>
        /// 图纸审核员   -- 关键业务
        /// </summary>
        [StringLength(256)]
        public string DwgAuditor { get; set; }

        /// <summary>
        /// 审核状态
        /// </summary>
        [Required]
        public AuditStatus AuditStatus { get; set; }

        /// <summary>
        /// No comment describes this plain int alongside AuditStatus, so this view model gives it
        /// no meaning of its own.
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 是否加急   -- 关键业务
        /// </summary>
        [Required]
        public bool IsUrgent { get; set; }

        /// <summary>
        /// 是否晚到   -- 关键业务
        /// </summary>
        [Required]
        public bool IsWccOrder { get; set; }

        /// <summary>
        /// 是否生产包   -- 关键业务
        /// </summary>
        public bool IsGeneratePackage { get; set; }

        /// <summary>
        /// 生产包人   -- 关键业务
        /// </summary>
        public string GeneratePackageHandler { get; set; }

        /// <summary>
        /// 生产包时间   -- 关键业务
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime? GeneratePackageTime { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime? DateCreate { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime? Lchange { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [StringLength(80)]
        public string Comm { get; set; }

        /// <summary>
        /// 成品物料号
        /// </summary>
        [StringLength(30)]
        public string Articleno { get; set; }

        /// <summary>
        /// 业务员
        /// </summary>
        [StringLength(30)]
        public string Employee { get; set; }

        /// <summary>
        /// 经销商
        /// </summary>
        [StringLength(80)]
        public string Customer { get; set; }

        /// <summary>
        /// 终端客户
        /// </summary>
        [StringLength(80)]
        public string Client { get; set; }

        /// <summary>
        /// 配置方式
        /// </summary>
        [StringLength(80)]
        public string Program { get; set; }

        /// <summary>
        /// 生产类型数量    -- 关键业务
        /// </summary>
        [Required]
        public int ProductCnt { get; set; }

        /// <summary>
        /// Colour1 to Colour5 each allow at most 80 characters and are optional, since none is
        /// marked Required.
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
        ///订单备注信息,重要                        -- 关键业务
        /// </summary>
        [StringLength(80)]
        public string OrderInfo1 { get; set; }

        /// <summary>
        ///订单备注信息,重要                        -- 关键业务
        /// </summary>
        [StringLength(80)]
        public string OrderInfo2 { get; set; }

        /// <summary>
        ///订单备注信息,重要                        -- 关键业务
        /// </summary>
        [StringLength(80)]
        public string OrderInfo3 { get; set; }

        /// <summary>
        ///订单备注信息,重要                        -- 关键业务
        /// </summary>
        [StringLength(80)]
        public string OrderInfo4 { get; set; }

        /// <summary>
        ///订单备注信息,重要                        -- 关键业务
        /// </summary>
        [StringLength(80)]
        public string OrderInfo5 { get; set; }

        /// <summary>
        ///订单备注信息,重要                        -- 关键业务
        /// </summary>
        [StringLength(80)]
        public string OrderInfo6 { get; set; }

        /// <summary>
        ///订单备注信息,重要                        -- 关键业务
        /// </summary>
        [StringLength(80)]
        public string OrderInfo7 { get; set; }

        /// <summary>
        ///订单备注信息,重要                        -- 关键业务
        /// </summary>
        [StringLength(80)]
        public string OrderInfo8 { get; set; }

        /// <summary>
        ///订单备注信息,重要                        -- 关键业务
        /// </summary>
        [StringLength(80)]
        public string OrderInfo9 { get; set; }

        /// <summary>
        ///订单备注信息,重要                        -- 关键业务
        /// </summary>
        [StringLength(80)]
        public string OrderInfo10 { get; set; }

        /// <summary>
        /// OrderCnt has no validation attributes, so zero or negative values pass model validation.
        /// </summary>
        public int OrderCnt { get; set; }

        /// <summary>
        /// DeliveryDate, ShippingDate and WarehousDate are nullable; null means the date is not set
        /// rather than a default date.
        /// </summary>
        public DateTime? DeliveryDate { get; set; }

        public DateTime? ShippingDate { get; set; }

        public DateTime? WarehousDate { get; set; }

        [StringLength(255)]
        public string TextShort { get; set; }

        [StringLength(255)]
        public string TextLong { get; set; }

        /// <summary>
        /// Nullable flag, so null is a third state distinct from false.
        /// </summary>
        public bool? IsException { get; set; }

        public DateTime? ExceptionDate { get; set; }

        public int? PackageType { get; set; }

        public int? PackageQtys { get; set; }

        /// <summary>
        /// 审核人员
        /// </summary>
        [StringLength(256)]
        public string Admiter { get; set; }

        /// <summary>
        /// 审核通过日期
        /// </summary>
        public DateTime? AdmitDate { get; set; }

        /// <summary>
        /// Range(2, 18) accepts values from 2 to 18 inclusive; null passes because RangeAttribute
        /// does not validate a null value. For example 1.5 fails, 2 passes and 18 passes.
        /// </summary>
        [Range(2, 18)]
        public decimal? Price1 { get; set; }

        /// <summary>
        /// Same 2 to 18 inclusive rule as Price1; null is allowed.
        /// </summary>
        [Range(2, 18)]
        public decimal? Price2 { get; set; }

        /// <summary>
        /// Same 2 to 18 inclusive rule as Price1; null is allowed.
        /// </summary>
        [Range(2, 18)]
        public decimal? Price3 { get; set; }

        /// <summary>
        /// Same 2 to 18 inclusive rule as Price1; null is allowed.
        /// </summary>
        [Range(2, 18)]
        public decimal? Price4 { get; set; }

        /// <summary>
        /// Same 2 to 18 inclusive rule as Price1; null is allowed.
        /// </summary>
        [Range(2, 18)]
        public decimal? Price5 { get; set; }

        /// <summary>
        /// Nullable; null means no actual delivery date has been recorded.
        /// </summary>
        public DateTime? ActualDeliveryDate { get; set; }

        /// <summary>
        /// Nullable flag, so null is kept apart from an explicit false.
        /// </summary>
        public bool? IsShip { get; set; }

        /// <summary>
        /// 审核人
        /// </summary>
        [StringLength(30)]
        public string OperatePeople { get; set; }

        /// <summary>
        /// Nullable; null means no process time is recorded.
        /// </summary>
        public DateTime? ProcessTime { get; set; }

        /// <summary>
        /// 物流公司
        /// </summary>
        [StringLength(30)]
        public string Logistics { get; set; }

        /// <summary>
        /// 本次发货，物流备注
        /// </summary>
        [StringLength(150)]
        public string Remark { get; set; }

        /// <summary>
        /// 车牌号（或者物流编号）
        /// </summary>
        [StringLength(150)]
        public string NumberPlate { get; set; }

        /// <summary>
        /// 生产类型     -- 关键业务
        /// </summary>
        [Required]
        public ProductionType ProductionType { get; set; }

        /// <summary>
        /// 门颜色     -- 关键业务
        /// </summary>
        [StringLength(80)]
        public string DoorColour { get; set; }

        /// <summary>
        /// 层面信息（Ebap附件表）  -- 关键业务
        /// </summary>
        [StringLength(50)]
        public string LevelIndex { get; set; }

        /// <summary>
        /// 订单名称（Ebap附件表）     -- 关键业务
        /// </summary>
        [StringLength(50)]
        public string AuditName { get; set; }

        /// <summary>
        /// 房间名称     -- 关键业务
        /// </summary>
        [StringLength(50)]
        public string RoomName { get; set; }

        /// <summary>
        /// 分店编码（Ebap附件表）     -- 关键业务
        /// </summary>
        [StringLength(20)]
        public string FCode { get; set; }

        /// <summary>
        /// 租户Id     -- 关键业务
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid? FactoryId { get; set; }

        /// <summary>
        /// 订单状态     -- 关键业务
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid? OrderStatusId { get; set; }

        [Display(AutoGenerateField = false)]
        public Guid? SalesOrderId { get; set; }

        /// <summary>
        /// CheckPxmCount and the other Check counters are plain ints that default to 0 when unset.
        /// </summary>
        public int CheckPxmCount { get; set; }

        /// <summary>
        ///编辑标志                       -- 关键业务
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool IsEdited { get; set; }

        /// <summary>
        /// 车牌 -- 临时过度字段
        /// InBoundCount总数量
        /// </summary>
        /// <remarks>
        /// @临时字段
        /// </remarks>        
        [Display(AutoGenerateField = false)]
        public int? InBoundCount { get; set; }

        /// <summary>
        /// 车牌 -- 临时过度字段
        /// OutBoundCount进出图数量
        /// </summary>
        /// <remarks>
        /// @临时字段
        /// </remarks>        
        [Display(AutoGenerateField = false)]
        public int? OutBoundCount { get; set; }

        /// <summary>
        ///标准件标记                               -- 关键业务
        /// </summary>
        [Display(AutoGenerateField = false)]
        public bool IsStandardPart { get; set; }

        /// <summary>
        ///标准件物料号                             -- 关键业务
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string StandardPartCode { get; set; }

        [Display(AutoGenerateField = false)]
        public int CheckChangeCount { get; set; }

        public int CheckMetailPassCount { get; set; }

        public int CheckMetailErrorCount { get; set; }

        [Display(AutoGenerateField = false)]
        public string Salesman { get; set; }

        /// <summary>
        /// Non-nullable decimal, so a missing value reads as 0 rather than null.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public decimal FinalPayment { get; set; }

        public string Address { get; set; }

        public string Tel { get; set; }

        public string Contact { get; set; }

        [Display(AutoGenerateField = false)]
        public int ShippingAppointmentPackageCnt { get; set; }

        [Display(AutoGenerateField = false)]
        public string DealerShipName { get; set; }

        /// <summary>
        /// ProductTime, IpAddress and DataBaseName carry no attributes, so they show in generated
        /// layouts and have no length limit.
        /// </summary>
        public DateTime? ProductTime { get; set; }

        public string IpAddress { get; set; }

        public string DataBaseName { get; set; }

        ///<summary>
        /// 是否是人工订买或新订单（默认值：false）
        ///</summary>
        public virtual bool IsManualOrder { get; set; }
        /// <summary>
        /// 是否同步已完成（默认值：false）
        /// </summary>
        public virtual bool IsSyncSucceed { get; set; }
        /// <summary>
        /// 是否补单，后续业务处理(订单池审核中使用)
        /// </summary>
        public virtual bool IsRemedyOrder { get; set; }

        /// <summary>
        /// 订单报价费
        /// </summary>
        public decimal SplitOrderQuotationPrice { get; set; }

        /// <summary>
        /// GenerateQuoteTime uses the same display format as the other timestamps; null means no
        /// quote time has been recorded.
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime? GenerateQuoteTime { get; set; }

        /// <summary>
        /// 是否计算报价
        /// </summary>
        public bool IsGenerateQuote { get; set; }

        /// <summary>
        /// No comment describes this flag; it defaults to false like the other bool fields.
        /// </summary>
        public bool IsQuotePass { get; set; }

        /// <summary>
        /// 生产报价人   -- 关键业务
        /// </summary>
        public string GenerateQuoteHandler { get; set; }

        /// <summary>
        /// 订单池报价是否驳回
        /// </summary>
        public bool IsOrderPoolReject { get; set; }
    }
}

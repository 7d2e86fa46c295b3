using System;
using System.ComponentModel.DataAnnotations;
namespace Fentavan.iShare.Client.Forms.Shipment.ViewModels
{
    /// <summary>
    /// Row shape for one installation exception on a sales order. Only the delivery and receipt
    /// dates are nullable, so either may be empty while the exception is still listed.
    /// </summary>
    public class InstallationExceptionViewModel
    {
        /// <summary>
        /// AutoGenerateField = false keeps the key out of any grid or form that builds its fields
        /// from DataAnnotations. The Id stays available to code for lookups but is never shown as a
        /// column.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        /// <summary>
        /// 销售订单
        /// </summary>
        public string SalesOrderId { get; set; }

        /// <summary>
        /// 平台订单
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName { get; set; }

        /// <summary>
        /// 客户电话
        /// </summary>
        public string CustomerPhone { get; set; }

        /// <summary>
        /// 客户地址
        /// </summary>
        public string CustomerAddress { get; set; }
        /// <summary>
        /// 安装人
        /// </summary>
        public string InstallerName { get; set; }
        /// <summary>
        /// 交货日期
        /// </summary>
        public DateTime? DeliveryDate { get; set; }

        /// <summary>
        /// 签收日期
        /// </summary>
        public DateTime? ReceiptDate { get; set; }

        /// <summary>
        /// 异常状态
        /// </summary>
        public string ExceptionMsg { get; set; }

        [Display(AutoGenerateField = false)]
        public string Remark { get; set; }

        /// <summary>
        /// 异常照片(JSON)
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string OtherImgJson { get; set; }
    }

    /// <summary>
    /// One package line inside a delivery appointment. It links to its parent through
    /// DeliveryAppointmentId, which is nullable, so a detail can exist before it is attached to an
    /// appointment.
    /// </summary>
    public class DeliveryAppointmentDetailViewModel
    {
        public Guid Id { get; set; }
        /// <summary>
        /// 预约单号
        /// </summary>
        public string ShippingReservationId { get; set; }
        /// <summary>
        /// 销售订单编号
        /// </summary>
        public string SalesOrderId { get; set; }
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// 包装编号
        /// </summary>
        public string PackageCode { get; set; }
        /// <summary>
        /// 包装品类(柜体、木门、成品)
        /// </summary>
        public string PACategory { get; set; }
        /// <summary>
        /// 包装件数
        /// </summary>
        public int PackageCnt { get; set; }
        /// <summary>
        /// 包装面积
        /// </summary>
        public float PackageArea { get; set; }
        /// <summary>
        /// 包装重量
        /// </summary>
        public float PackageWeight { get; set; }
        /// <summary>
        /// 包装体积
        /// </summary>
        public float PackageVolume { get; set; }
        /// <summary>
        ///分布运输主表Id
        /// </summary>
        public Guid? DeliveryAppointmentId { get; set; }
        /// <summary>
        /// 预约订单类型 - 成品单还是普通单
        /// </summary>
        public bool? IsScheduledLoadingPlan { get; set; }

    }

    /// <summary>
    /// Flattened history row. Each row pairs one delivery plan with one order and one package, so
    /// the same plan number repeats once per package.
    /// </summary>
    public class DeliveryPlanHistoryViewModel
    {
        /// <summary>
        /// 送货计划单号
        /// </summary>
        public string DeliveryPlanNo { get; set; }
        /// <summary>
        /// 车牌号
        /// </summary>
        public string LicensePlateNo { get; set; }
        /// <summary>
        /// 送货司机
        /// </summary>
        public string Driver { get; set; }
        /// <summary>
        /// 司机电话
        /// </summary>
        public string DriverTel { get; set; }
        /// <summary>
        /// 预计到货时间
        /// </summary>
        public DateTime PlanDeliveryDate { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 趟次
        /// </summary>
        public string Trips { get; set; }
        /// <summary>
        /// 配送状态
        /// </summary>
        public Fentavan.Shipment.DeliveryPlans.DeliveryPlanStatus DeliveryPlanState { get; set; }
        /// <summary>
        /// 销售订单编号
        /// </summary>
        public string SalesOrderId { get; set; }

        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// 包装编号
        /// </summary>
        public string PackageCode { get; set; }

        /// <summary>
        /// The six fields from LogDeliveryAddress to DeliveryWay appear with the same names in
        /// OrderViewModel, DeliveryAppointmentViewModel and DeliveryPlanDetailViewModel. Rename
        /// them in all four types together, or name-based copying between them will silently drop
        /// the values.
        /// </summary>
        public string LogDeliveryAddress { get; set; }

        public string Consignee { get; set; }


        public string Logistics { get; set; }


        public string LogisticsTel { get; set; }

        public string ExpressDeliveryAddress { get; set; }

        public string DeliveryWay { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName { get; set; }

        /// <summary>
        /// 客户地址
        /// </summary>
        public string CustomerAddress { get; set; }

        /// <summary>
        /// 顾客电话
        /// </summary>
        public string CustomerPhone { get; set; }
    }

    /// <summary>
    /// Per-order progress through the pipeline. Each stage is a triplet of flag, handler and date.
    /// The date is nullable, so a stage that is not complete can carry no date.
    /// </summary>
    public class OrderStatusViewModel
    {
        /// <summary>
        /// OrderId is the only identifier here. Status rows are matched to orders by this string.
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// A false flag with a non-null handler or date is not prevented here. Consumers should
        /// read the flag, not the presence of a date.
        /// </summary>
        public bool IsImportComplete { get; set; }
        public string ImportCompleteHandler { get; set; }
        public DateTime? ImportCompleteDate { get; set; }

        public bool IsAdmitComplete { get; set; }
        public string AdmitCompleteHandler { get; set; }
        public DateTime? AdmitCompleteDate { get; set; }

        public bool IsSolutionComplete { get; set; }
        public string SolutionCompleteHandler { get; set; }
        public DateTime? SolutionCompleteDate { get; set; }
        public bool IsBatchOrderComplete { get; set; }
        public string BatchOrderCompleteHandler { get; set; }
        public DateTime? BatchOrderCompleteDate { get; set; }
        public bool IsWorkOrderComplete { get; set; }
        public string WorkOrderCompleteHandler { get; set; }
        public DateTime? WorkOrderCompleteDate { get; set; }
        public bool IsPackageComplete { get; set; }
        public string PackageCompleteHandler { get; set; }
        public DateTime? PackageCompleteDate { get; set; }
        public bool IsInStorageComplete { get; set; }
        public string InStorageCompleteHandler { get; set; }
        public DateTime? InStorageCompleteDate { get; set; }
        public bool IsOutStorageComplete { get; set; }
        public string OutStorageCompleteHandler { get; set; }
        public DateTime? OutStorageCompleteDate { get; set; }
        public bool IsDeliveryComplete { get; set; }
        public string DeliveryCompleteHandler { get; set; }
        public DateTime? DeliveryCompleteDate { get; set; }

        /// <summary>
        /// The package total and the inbound and outbound counts are nullable, so "no data" stays
        /// distinct from zero. Compare them with null checks before doing arithmetic such as total
        /// minus inbound.
        /// </summary>
        public int? Packagetotal { get; set; }

        public int? InBoundscount { get; set; }

        public int? OutBoundscount { get; set; }


        /// <summary>
        /// This stage follows the same flag, handler and date pattern as the others. Its date
        /// property has the extra "Complete" suffix, which name-based mapping must match exactly.
        /// </summary>
        public bool IsWaitingForShipmentAppointment { get; set; }

        /// <summary>
        /// 制单人
        /// </summary>
        public string WaitingForShipmentAppointmentHandler { get; set; }

        /// <summary>
        /// 制单时间
        /// </summary>
        public DateTime? WaitingForShipmentAppointmentCompleteDate { get; set; }
    }

    /// <summary>
    /// The members are virtual so a derived type can override individual fields. The shape is
    /// otherwise the same package data as DeliveryAppointmentDetailViewModel, but without volume or
    /// an appointment link.
    /// </summary>
    public class PackageViewModel
    {
        /// <summary>
        /// IsAppointmentCompleted below is nullable, so a package can be in an unknown state as
        /// well as booked or not booked.
        /// </summary>
        public virtual string OrderId { get; set; }
        /// <summary>
        /// 包装编号
        /// </summary>
        public virtual string PackageCode { get; set; }
        /// <summary>
        /// 包装品类(柜体、木门、成品)
        /// </summary>
        public virtual string PACategory { get; set; }
        /// <summary>
        /// 包装件数
        /// </summary>
        public virtual int PackageCnt { get; set; }

        /// <summary>
        /// 包装面积
        /// </summary>
        public virtual float PackageArea { get; set; }
        /// <summary>
        /// 包装重量
        /// </summary>
        public virtual float PackageWeight { get; set; }
        /// <summary>
        /// 是否已经预约了
        /// </summary>
        public virtual bool? IsAppointmentCompleted { get; set; }
    }

    /// <summary>
    /// Candidate order for shipment scheduling. It holds order-level counts and the matching
    /// sales-order-level counts side by side, for example PackageQtys next to
    /// SalesOrderPackageQtys.
    /// </summary>
    public class OrderViewModel
    {
        /// <summary>
        /// 销售单号
        /// </summary>
        public string SalesOrderId { get; set; }
        /// <summary>
        /// 机打单号
        /// </summary>
        public string WoodNetOrderId { get; set; }
        /// <summary>
        /// 经销商
        /// </summary>
        public string DealerShipName { get; set; }
        /// <summary>
        /// 订单类型
        /// </summary>
        public string OrderTypeName { get; set; }
        /// <summary>
        /// OrderId differs from SalesOrderId. One sales order can group several orders, as OrderCnt
        /// and the SalesOrder* totals show.
        /// </summary>
        public string OrderId { get; set; }
        public bool IsInStorageComplete { get; set; }
        public DateTime? DeliveryDate { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName { get; set; }

        /// <summary>
        /// 客户地址
        /// </summary>
        public string CustomerAddress { get; set; }

        /// <summary>
        /// 顾客电话
        /// </summary>
        public string CustomerPhone { get; set; }

        public string LogDeliveryAddress { get; set; }

        public string Consignee { get; set; }


        public string Logistics { get; set; }


        public string LogisticsTel { get; set; }

        public string ExpressDeliveryAddress { get; set; }

        public string DeliveryWay { get; set; }

        /// <summary>
        /// 审核人
        /// </summary>
        public string AuditName { get; set; }

        /// <summary>
        /// 经销商ID
        /// </summary>
        public Guid DealerId { get; set; }
        public string Customer { get; set; }
        /// <summary>
        /// ProjectedArea is decimal, while the package areas elsewhere are float. Mixing the two
        /// needs an explicit cast.
        /// </summary>
        public decimal ProjectedArea { get; set; }
        /// <summary>
        /// Package quantities and inbound counts may be null. The appointment counts are plain int,
        /// so they default to 0 when unset.
        /// </summary>
        public int? PackageQtys { get; set; }
        public int? InBoundCount { get; set; }
        /// <summary>
        /// 已预约包装数量
        /// </summary>
        public int ShippingAppointmentPackageCnt { get; set; }
        /// <summary>
        /// IsReservedShipment is separate from ShippingAppointmentPackageCnt. A nonzero count does
        /// not set this flag here.
        /// </summary>
        public bool IsReservedShipment { get; set; }
        /// <summary>
        /// 是否配送完毕
        /// </summary>
        public bool IsDeliveryComplete { get; set; }
        /// <summary>
        /// The SalesOrder* fields total across every order of the sales order. For example, two
        /// orders with 5 and 3 packages give SalesOrderPackageQtys 8.
        /// </summary>
        public int? SalesOrderPackageQtys { get; set; }
        public int? SalesOrderInBoundCount { get; set; }
        public int SalesOrderShippingAppointmentPackageCnt { get; set; }
        public int OrderCnt { get; set; }
        public int OrderPackageCnt { get; set; }
        public int OrderInStorageCnt { get; set; }
        /// <summary>
        /// The key is hidden from generated columns but kept for lookups.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid? CustomerId { get; set; }
    }

    /// <summary>
    /// Header of a delivery appointment. Its packages are DeliveryAppointmentDetailViewModel rows
    /// whose DeliveryAppointmentId equals this Id.
    /// </summary>
    public class DeliveryAppointmentViewModel
    {
        public Guid Id { get; set; }
        /// <summary>
        /// 预约单号
        /// </summary>
        public string ShippingReservationId { get; set; }

        /// <summary>
        /// 制单类型
        /// </summary>
        public string OrderTypeName { get; set; }
        /// <summary>
        /// 销售订单编号
        /// </summary>
        public string SalesOrderId { get; set; }
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// 是否在库完成
        /// </summary>
        public bool IsInStorageComplete { get; set; }

        /// <summary>
        /// 经销商
        /// </summary>
        public string DealerShipName { get; set; }
        /// <summary>
        /// 预计交付日期
        /// </summary>
        public DateTime? DeliveryDate { get; set; }
        /// <summary>
        /// 销售人员
        /// </summary>
        public string SalesMan { get; set; }
        /// <summary>
        /// 收货客户
        /// </summary>
        public string CustomerName { get; set; }
        /// <summary>
        /// 收获客户地址
        /// </summary>
        public string CustomerAddress { get; set; }
        /// <summary>
        /// 收获客户电话
        /// </summary>
        public string CustomerPhone { get; set; }
        /// <summary>
        /// 计划送货日期
        /// </summary>
        public DateTime? PlanDeliveryDate { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 预约订单类型 - 成品单还是普通单
        /// </summary>
        public bool? IsScheduledLoadingPlan { get; set; }
        /// <summary>
        /// 审核人
        /// </summary>
        public string Auditor { get; set; }
        /// <summary>
        /// 是否审核
        /// </summary>
        public bool IsAudit { get; set; }
        /// <summary>
        /// 审核日期
        /// </summary>
        public DateTime? AuditDate { get; set; }

        /// <summary>
        /// These are the same six logistics fields as in OrderViewModel, kept under the same names.
        /// </summary>
        public string LogDeliveryAddress { get; set; }

        public string Consignee { get; set; }


        public string Logistics { get; set; }


        public string LogisticsTel { get; set; }

        public string ExpressDeliveryAddress { get; set; }

        public string DeliveryWay { get; set; }
        /// <summary>
        /// 经销商ID
        /// </summary>
        public Guid? DealerId { get; set; }

        /// <summary>
        /// 审核人
        /// </summary>
        public string AuditName { get; set; }

        /// <summary>
        /// 机打单号
        /// </summary>
        public string WoodNetOrderId { get; set; }
        public string Customer { get; set; }
        public decimal ProjectedArea { get; set; }
        /// <summary>
        /// The key is hidden from generated columns but kept for lookups.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid? CustomerId { get; set; }
    }

    /// <summary>
    /// A selectable package row for the appointment screens. The check flag holds whether the row
    /// is ticked in the grid.
    /// </summary>
    public class DeliveryAppointmentDetailView
    {
        /// <summary>
        /// 是否选中 包装?
        /// </summary>
        public bool check { get; set; }
        /// <summary>
        /// This Id has no Display attribute, so generated views show it. CustomerId below is
        /// hidden.
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 送货预约表Id
        /// </summary>
        public Guid? DeliveryAppointmentId { get; set; }
        /// <summary>
        /// 预约单号
        /// </summary>
        public string ShippingReservationId { get; set; }
        /// <summary>
        /// 销售订单编号
        /// </summary>
        public string SalesOrderId { get; set; }
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// 包装编号
        /// </summary>
        public string PackageCode { get; set; }
        /// <summary>
        /// 包装品类(柜体、木门、成品)
        /// </summary>
        public string PACategory { get; set; }
        /// <summary>
        /// 包装件数
        /// </summary>
        public int PackageCnt { get; set; }
        /// <summary>
        /// 包装面积
        /// </summary>
        public float PackageArea { get; set; }
        /// <summary>
        /// 包装重量
        /// </summary>
        public float PackageWeight { get; set; }
        /// <summary>
        /// 包装体积
        /// </summary>
        public float PackageVolume { get; set; }

        /// <summary>
        /// 父订单号
        /// </summary>
        public string ParentOrderId { get; set; }
        /// <summary>
        /// ParentOrderId and Customer are the extra fields compared with
        /// DeliveryAppointmentDetailViewModel.
        /// </summary>
        public string Customer { get; set; }
        [Display(AutoGenerateField = false)]
        public Guid? CustomerId { get; set; }
    }

    /// <summary>
    /// Adds a selection flag to the appointment header so that a grid can tick rows without
    /// changing the base type.
    /// </summary>
    public class DeliveryAppointmentViewExtend : DeliveryAppointmentViewModel
    {
        /// <summary>
        /// The lowercase name is the bound column name. Renaming it breaks any binding that refers
        /// to "check".
        /// </summary>
        public bool check { get; set; }
    }

    /// <summary>
    /// One package line in a delivery plan. It links to its plan through DeliveryPlanId, which may
    /// be null.
    /// </summary>
    public class DeliveryPlanDetailViewModel
    {
        public Guid Id { get; set; }
        /// <summary>
        /// 送货单主表Id
        /// </summary>
        public Guid? DeliveryPlanId { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 配送单号
        /// </summary>
        public string DeliveryPlanNo { get; set; }
        /// <summary>
        /// 销售单号
        /// </summary>
        public string SalesOrderId { get; set; }
        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// 包装编号
        /// </summary>
        public string PackageCode { get; set; }
        /// <summary>
        /// 包装件数
        /// </summary>
        public int PackagesNum { get; set; }
        /// <summary>
        /// 发货面积
        /// </summary>
        public decimal ShippedArea { get; set; }
        /// <summary>
        /// 件工单件数
        /// </summary>
        public int WorkpiecesNum { get; set; }
        /// <summary>
        /// 五金件数
        /// </summary>
        public int HardwareNum { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName { get; set; }
        /// <summary>
        /// 客户地址
        /// </summary>
        public string CustomerAddress { get; set; }
        /// <summary>
        /// 顾客电话
        /// </summary>
        public string CustomerPhone { get; set; }
        /// <summary>
        /// 订单物流Id
        /// </summary>
        public string OrderReceiptCode { get; set; }

        /// <summary>
        /// These are virtual, unlike the other members of this type, so only the logistics fields
        /// can be overridden by a subclass.
        /// </summary>
        public virtual string LogDeliveryAddress { get; set; }

        public virtual string Consignee { get; set; }


        public virtual string Logistics { get; set; }


        public virtual string LogisticsTel { get; set; }

        public virtual string ExpressDeliveryAddress { get; set; }

        public virtual string DeliveryWay { get; set; }
    }
    /// <summary>
    /// Delivery plan header. Plan number, plate, driver and driver phone carry [Required], so
    /// validation through System.ComponentModel.DataAnnotations fails when any of them is null or
    /// empty.
    /// </summary>
    public class DeliveryPlanViewModel
    {
        /// <summary>
        /// PlanDeliveryDate below is a non-nullable DateTime and defaults to DateTime.MinValue when
        /// it is never set.
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 配送单号
        /// </summary>
        [Required]
        public string DeliveryPlanNo { get; set; }

        /// <summary>
        /// 送货类型
        /// </summary>
        public Fentavan.Shipment.DeliverySettings.DeliveryType DeliveryType { get; set; }

        /// <summary>
        /// 车牌号
        /// </summary>
        [Required]
        public string LicensePlateNo { get; set; }
        /// <summary>
        /// 送货司机
        /// </summary>
        [Required]
        public string Driver { get; set; }
        /// <summary>
        /// 司机电话
        /// </summary>
        [Required]
        public string DriverTel { get; set; }
        /// <summary>
        /// 制单人
        /// </summary>
        public string Handler { get; set; }
        /// <summary>
        /// 预计到货时间
        /// </summary>
        public DateTime PlanDeliveryDate { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 审核人
        /// </summary>
        public string Auditor { get; set; }
        /// <summary>
        /// 是否审核
        /// </summary>
        public bool IsAudit { get; set; }
        /// <summary>
        /// 审核日期
        /// </summary>
        public DateTime? AuditDate { get; set; }
        /// <summary>
        /// 趟次
        /// </summary>
        public string Trips { get; set; }
        /// <summary>
        /// 导出人
        /// </summary>
        public string Exporter { get; set; }
        /// <summary>
        /// 导出日期
        /// </summary>
        public DateTime? ExportDate { get; set; }
        /// <summary>
        /// 总包装数
        /// </summary>
        public int TotalPackCnt { get; set; }
        /// <summary>
        /// 是否驳回
        /// </summary>
        public bool IsReject { get; set; }
        /// <summary>
        /// 驳回人
        /// </summary>
        public string Rejector { get; set; }
        /// <summary>
        /// 驳回日期
        /// </summary>
        public DateTime? RejectDate { get; set; }

        /// <summary>
        /// 配送员Id
        /// </summary>
        public Guid? DelivererId { get; set; }
        /// <summary>
        /// 送货单是否已扫描
        /// </summary>
        public bool? IsScanned { get; set; }

        /// <summary>
        /// 配送状态
        /// </summary>
        public Fentavan.Shipment.DeliveryPlans.DeliveryPlanStatus DeliveryPlanState { get; set; }
       
        /// <summary>
        /// 送货包装重量
        /// </summary>
        public float PackageWeight{ get; set; }

        /// <summary>
        /// 送货包装体积
        /// </summary>
        public float PackageVolume { get; set; }
        /// <summary>
        /// 里程费
        /// </summary>
        public decimal? Mileage { get; set; }

        /// <summary>
        /// 配送费
        /// </summary>
        public decimal? DeliveryFee { get; set; }

        /// <summary>
        /// 上楼费
        /// </summary>
        public decimal? UpstairsFee { get; set; }

        /// <summary>
        /// 装卸费
        /// </summary>
        public decimal? HandlingFee { get; set; }
        /// <summary>
        /// 分拣费
        /// </summary>
        public decimal? SortingCharge { get; set; }

        /// <summary>
        /// 其他费用
        /// </summary>
        public decimal? OtherFee { get; set; }
    }

    /// <summary>
    /// 配送设置
    /// </summary>
    public class DeliverySettingViewModel
    {
        /// <summary>
        /// A named delivery configuration. It stores SQL text for plans and plan details, along
        /// with an enable flag.
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// 配送名称
        /// </summary>
        public string DSName { get; set; }
        /// <summary>
        /// 配送类型
        /// </summary>
        public Fentavan.Shipment.DeliverySettings.DeliveryType DeliveryType { get; set; }
        /// <summary>
        /// 配送Sql
        /// </summary>
        public string DeliverySql { get; set; }
        /// <summary>
        /// 配送明细Sql
        /// </summary>
        public string DevlieryPlanDetailSql { get; set; }
        /// <summary>
        /// 是否激活
        /// </summary>
        public bool IsEnable { get; set; }
    }
}

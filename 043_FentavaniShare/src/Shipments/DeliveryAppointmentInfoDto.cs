/*
 * Carries a flattened snapshot of one order for delivery work: identity and audit names, colour
 * and free-text order attributes, creation, delivery, shipping and warehouse dates, package and
 * storage counts, quote, close and package-generation state, and consignee and logistics details.
 * It is a plain mutable property bag with no logic, so nothing ties related fields together, and
 * whoever fills it decides which groups stay consistent. Nullable members stay null when unset,
 * while non-nullable ones fall back to their type defaults.
 */
using Fentavan.SplitOrder.Orders;
using System;

namespace Fentavan.iShare.Shipments
{
    public class DeliveryAppointmentInfoDto
    {

        /// <summary>
        /// OrderId is a string, while SalesOrderId below is a Guid? and SalesOrderNo a string, so
        /// lookups by order and by sales order use different key types.
        /// </summary>
        public string OrderId { get; set; }

        public string Handler { get; set; }

        public string DataAuditor { get; set; }

        public string DwgAuditor { get; set; }

        public DateTime? DateCreate { get; set; }

        public DateTime? Lchange { get; set; }

        public string Employee { get; set; }

        public string Customer { get; set; }

        /// <summary>
        /// 施工单位
        /// </summary>
        public string Client { get; set; }

        public string Program { get; set; }

        /// <summary>
        /// ProductCnt is a plain int, so an absent count reads as 0 and cannot be told apart from a
        /// real zero.
        /// </summary>
        public int ProductCnt { get; set; }

        public string Colour1 { get; set; }

        public string Colour2 { get; set; }

        /// <summary>
        /// 颜色3
        /// </summary>
        public string Colour3 { get; set; }

        /// <summary>
        /// 颜色4
        /// </summary>
        public string Colour4 { get; set; }

        public string Colour5 { get; set; }

        /// <summary>
        /// 型材编码
        /// </summary>
        public string OrderInfo1 { get; set; }

        /// <summary>
        /// Like the other numbered OrderInfo slots this is plain text, so any numeric content must
        /// be parsed by whoever reads it.
        /// </summary>
        public string OrderInfo2 { get; set; }

        public string OrderInfo3 { get; set; }

        public string OrderInfo4 { get; set; }

        /// <summary>
        /// 锁体颜色
        /// </summary>
        public string OrderInfo5 { get; set; }

        /// <summary>
        /// 手柄
        /// </summary>
        public string OrderInfo6 { get; set; }

        /// <summary>
        /// 品牌
        /// </summary>
        public string OrderInfo7 { get; set; }

        /// <summary>
        /// 断桥
        /// </summary>
        public string OrderInfo8 { get; set; }

        /// <summary>
        /// 原始进深
        /// </summary>
        public string OrderInfo9 { get; set; }

        public string OrderInfo10 { get; set; }

        public int OrderCnt { get; set; }

        public DateTime? DeliveryDate { get; set; }

        public DateTime? ShippingDate { get; set; }

        public DateTime? WarehousDate { get; set; }

        /// <summary>
        /// 楼层
        /// </summary>
        public string TextShort { get; set; }

        /// <summary>
        /// 房间
        /// </summary>
        public string TextLong { get; set; }


        /// <summary>
        /// Status is a bare int, so 0 is both the default and a possible status value.
        /// </summary>
        public int Status { get; set; }


        /// <summary>
        /// IsException is a nullable bool with three states, and ExceptionDate is set on its own;
        /// nothing here requires the date when the flag is true.
        /// </summary>
        public bool? IsException { get; set; }


        public DateTime? ExceptionDate { get; set; }


        /// <summary>
        /// PackageType and PackageQtys are nullable, so a missing value stays null instead of 0,
        /// unlike ShippingAppointmentPackageCnt and OrderPackageCnt.
        /// </summary>
        public int? PackageType { get; set; }


        public int? PackageQtys { get; set; }


        public string Admiter { get; set; }


        /// <summary>
        /// AdmitDate, unlike the other dates, is not nullable, so if it is never set it holds
        /// DateTime.MinValue, year 1, rather than null.
        /// </summary>
        public DateTime AdmitDate { get; set; }


        public DateTime? ActualDeliveryDate { get; set; }


        public bool? IsShip { get; set; }


        public string OperatePeople { get; set; }


        public DateTime? ProcessTime { get; set; }

        /// <summary>
        /// 物流公司
        /// </summary>
        public string Logistics { get; set; }

        /// <summary>
        /// 订单备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 车牌号
        /// </summary>
        public string NumberPlate { get; set; }

        /// <summary>
        /// 生产类型
        /// </summary>
        public ProductionType ProductionType { get; set; }


        public string DoorColour { get; set; }


        public string LevelIndex { get; set; }


        public string AuditName { get; set; }


        public string RoomName { get; set; }


        public string FCode { get; set; }

        /// <summary>
        /// A true IsClose does not force ClosingPerson or ClosingTime to be filled; the three are
        /// set separately.
        /// </summary>
        public bool IsClose { get; set; }

        public string ClosingPerson { get; set; }

        public DateTime? ClosingTime { get; set; }
        /// <summary>
        /// 工厂
        /// </summary>
        public Guid? FactoryId { get; set; }
        /// <summary>
        /// 订单状态
        /// </summary>
        public Guid? OrderStatusId { get; set; }

        /// <summary>
        /// The colour areas use decimal?, so an unknown area stays null, while TotalOrderArea and
        /// ProjectedArea are plain decimal and default to 0.
        /// </summary>
        public decimal? MatColourArea1 { get; set; }

        public decimal? MatColourArea2 { get; set; }

        public bool IsCreateProductionSolution { get; set; }


        /// <summary>
        /// SalesOrderId is a Guid? here but a string in GetDeliveryAppointmentInfoDto, so mapping
        /// between the two needs a conversion.
        /// </summary>
        public Guid? SalesOrderId { get; set; }


        public string SalesOrderNo { get; set; }

        /// <summary>
        /// 是否编辑
        /// </summary>
        public bool IsEdited { get; set; }

        /// <summary>
        /// 入库数
        /// </summary>
        public int? InBoundCount { get; set; }

        /// <summary>
        /// 出库数
        /// </summary>
        public int? OutBoundCount { get; set; }

        /// <summary>
        /// IsStandardPart and StandardPartCode are separate; a false flag does not clear the code.
        /// </summary>
        public bool IsStandardPart { get; set; }

        public string StandardPartCode { get; set; }


        /// <summary>
        /// The four check counters are plain ints that start at 0, so an unset counter cannot be
        /// told apart from a real zero.
        /// </summary>
        public int CheckPxmCount { get; set; }


        public int CheckChangeCount { get; set; }


        public int CheckMetailPassCount { get; set; }


        public int CheckMetailErrorCount { get; set; }


        public string Salesman { get; set; }


        /// <summary>
        /// FinalPayment is a non-nullable decimal, so an unset payment reads as 0.
        /// </summary>
        public decimal FinalPayment { get; set; }

        /// <summary>
        /// 安装地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 工地电话
        /// </summary>
        public string Tel { get; set; }

        /// <summary>
        /// 业主
        /// </summary>
        public string Contact { get; set; }

        /// <summary>
        /// ShippingAppointmentPackageCnt is a plain int while PackageQtys is int?, so comparing
        /// them needs a null check on one side only.
        /// </summary>
        public int ShippingAppointmentPackageCnt { get; set; }

        public string DealerShipName { get; set; }

        public string Design { get; set; }

        /// <summary>
        /// ParentOrderId is text like OrderId, so the two can be compared without conversion.
        /// </summary>
        public string ParentOrderId { get; set; }

        public string LogDeliveryAddress { get; set; }

        public string Consignee { get; set; }

        public string LogisticsTel { get; set; }

        public string ExpressDeliveryAddress { get; set; }

        /// <summary>
        /// DeliveryWay is free text, not a fixed set, so any value the sender writes is kept as is.
        /// </summary>
        public string DeliveryWay { get; set; }

        /// <summary>
        /// DealerId is a Guid? while DealerShipName holds a name as text; the class does not check
        /// that they refer to the same dealer.
        /// </summary>
        public Guid? DealerId { get; set; }

        public string WSCode { get; set; }

        public DateTime? ProductTime { get; set; }

        public string DataBaseName { get; set; }

        public string IpAddress { get; set; }

        /// <summary>
        /// 是否生成包装标识
        /// </summary>
        public bool IsGeneratePackage { get; set; }

        /// <summary>
        /// 生成包装标识操作人
        /// </summary>
        public string GeneratePackageHandler { get; set; }

        /// <summary>
        /// 生成包装标识时间
        /// </summary>
        public DateTime? GeneratePackageTime { get; set; }

        /// <summary>
        /// 是否制造单
        /// </summary>
        public bool IsManualOrder { get; set; }

        /// <summary>
        /// 是否同步循环成功
        /// </summary>
        public bool IsSyncSucceed { get; set; }

        /// <summary>
        /// 是否补货
        /// </summary>
        public bool IsRemedyOrder { get; set; }


        public OrderSourceType OrderSourceType { get; set; }

        /// <summary>
        /// 是否报价审核通过
        /// </summary>
        public bool IsQuotePass { get; set; }
        /// <summary>
        /// 是否已生成报价单
        /// </summary>
        public bool IsGenerateQuote { get; set; }
        /// <summary>
        /// 生成报价单时间
        /// </summary>
        public DateTime? GenerateQuoteTime { get; set; }
        /// <summary>
        /// 生成报价单人
        /// </summary>
        public string GenerateQuoteHandler { get; set; }

        /// <summary>
        /// 拆单最终报价
        /// </summary>
        public decimal SplitOrderQuotationPrice { get; set; }
        /// <summary>
        /// 订单总面积
        /// </summary>
        public decimal TotalOrderArea { get; set; }
        /// <summary>
        /// 订单投影面积
        /// </summary>
        public decimal ProjectedArea { get; set; }
        public bool IsImportProduct { get; set; }
        public OrderType OrderType { get; set; }
        public Guid? CustomerId { get; set; }

        /// <summary>
        /// OrderTypeName is text kept beside the OrderType property, and nothing keeps the two in
        /// step.
        /// </summary>
        public string OrderTypeName { get; set; }


        /// <summary>
        /// These sales-order counts mirror PackageQtys, InBoundCount and
        /// ShippingAppointmentPackageCnt with the same nullability: the first two may be null, the
        /// third defaults to 0.
        /// </summary>
        public int? SalesOrderPackageQtys { get; set; }
        public int? SalesOrderInBoundCount { get; set; }


        public int SalesOrderShippingAppointmentPackageCnt { get; set; }

        /// <summary>
        /// 自制件数
        /// </summary>
        public int OrderInfoCnt { get; set; }
        /// <summary>
        /// 订单包装数量
        /// </summary>
        public int OrderPackageCnt { get; set; }
        /// <summary>
        /// 订单入库数量
        /// </summary>
        public int OrderInStorageCnt { get; set; }

        /// <summary>
        /// 我的家订单号
        /// </summary>
        public string WoodNetOrderId { get; set; }

        /// <summary>
        /// 入库状态
        /// </summary>
        public bool IsInStorageComplete { get; set; }

        /// <summary>
        /// 预定出库
        /// </summary>
        public bool IsReservedShipment { get; set; }

        /// <summary>
        /// 出库完成
        /// </summary>
        public bool IsDeliveryComplete { get; set; }

    }
}

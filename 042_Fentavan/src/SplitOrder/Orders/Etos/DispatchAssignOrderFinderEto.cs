/*
 * A wide, flat record of one order: handler and auditors with an audit status, urgency flags,
 * customer and contact text, five colour and five info slots, creation, production, delivery,
 * shipping and warehouse dates, package and stock counts, logistics details, areas and weight. It
 * holds no logic; every member is a public auto-property. The nullable members (dates,
 * PackageQtys, InBoundCount, OutBoundCount, the Guid ids and TotalWeight) can say a value is not
 * known. The plain int, bool and decimal members fall back to 0 or false when unset.
 */
using System;

namespace Fentavan.SplitOrder.Orders.Etos
{
    public class DispatchAssignOrderFinderEto
    {
        public string OrderId { get; set; }
        public string Handler { get; set; }
        public string DataAuditor { get; set; }
        public string DwgAuditor { get; set; }
        public AuditStatus AuditStatus { get; set; }
        public bool IsUrgent { get; set; }
        public bool IsWccOrder { get; set; }
        /// <summary>
        /// DateCreate and Lchange are nullable, so a missing timestamp stays null instead of
        /// becoming DateTime.MinValue.
        /// </summary>
        public DateTime? DateCreate { get; set; }
        public DateTime? Lchange { get; set; }
        public string Comm { get; set; }
        public string Articleno { get; set; }//物料编码
        public string Employee { get; set; }
        public string Customer { get; set; }//客户名称
        public string Client { get; set; }//联系人
        public string Program { get; set; }
        /// <summary>
        /// ProductCnt is plain int, like OrderCnt below, so an unset count reads as 0.
        /// </summary>
        public int ProductCnt { get; set; }
        public string Colour1 { get; set; }
        public string Colour2 { get; set; }
        public string Colour3 { get; set; }
        public string Colour4 { get; set; }
        public string Colour5 { get; set; }
        public string OrderInfo1 { get; set; }
        public string OrderInfo2 { get; set; }
        public string OrderInfo3 { get; set; }//操盘手姓名
        public string OrderInfo4 { get; set; }//操盘手手机号
        public string OrderInfo5 { get; set; }
        public int OrderCnt { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public DateTime? ShippingDate { get; set; }
        public DateTime? WarehousDate { get; set; }
        public string TextShort { get; set; }
        public string TextLong { get; set; }
        /// <summary>
        /// Status is a bare int with no enum type, so 0 is also what an unset status reads as.
        /// </summary>
        public int Status { get; set; }
        public int? PackageQtys { get; set; }
        public string Admiter { get; set; }
        public DateTime? AdmitDate { get; set; }
        public string FCode { get; set; }
        public string WSCode { get; set; }
        /// <summary>
        /// SalesOrderId and SalesOrderNo are separate members; nothing here keeps the two in step,
        /// and the id may be null while the number is set.
        /// </summary>
        public Guid? SalesOrderId { get; set; }
        public string SalesOrderNo { get; set; }
        /// <summary>
        /// 入库数量
        /// </summary>
        public int? InBoundCount { get; set; }
        /// <summary>
        /// 出库数量
        /// </summary>
        public int? OutBoundCount { get; set; }//出库数

        /// <summary>
        /// Address, Tel and Contact are plain strings separate from the logistics group below.
        /// </summary>
        public string Address { get; set; }
        public string Tel { get; set; }
        public string Contact { get; set; }
        /// <summary>
        /// 出货预约-包装数
        /// </summary>
        public int ShippingAppointmentPackageCnt { get; set; }
        /// <summary>
        /// 客户-经销商名称
        /// </summary>
        public string DealerShipName { get; set; }
        public string Design { get; set; }

        //****************** 物流信息明细 begin ******************//
        /// <summary>
        /// 收货地址
        /// </summary>
        public string LogDeliveryAddress { get; set; }
        /// <summary>
        /// 收货人
        /// </summary>
        public string Consignee { get; set; }
        /// <summary>
        /// 物流公司
        /// </summary>
        public string Logistics { get; set; }
        /// <summary>
        /// 联系方式
        /// </summary>
        public string LogisticsTel { get; set; }
        //****************** 物流信息明细 end ******************//

        public string ExpressDeliveryAddress { get; set; }
        public string DeliveryWay { get; set; }

        /// <summary>
        /// Nullable, so an order not yet sent to production can carry null here.
        /// </summary>
        public DateTime? ProductTime { get; set; } //生产下单时间
        public Guid? FactoryId { get; set; }
        public Guid? DealerId { get; set; }//客户id
        /// <summary>
        /// TotalOrderArea and ProjectedArea are decimal, so area totals keep exact decimal digits;
        /// both read 0 when unset.
        /// </summary>
        public decimal TotalOrderArea { get; set; }//订单总面积
        /// <summary>
        /// 方柜的订单计费面积
        /// </summary>
        public decimal ProjectedArea { get; set; }//订单计费面积

        /// <summary>
        /// TotalWeight is a nullable float, unlike the decimal areas, so null can mark a weight
        /// that was not supplied.
        /// </summary>
        public float? TotalWeight { get; set; }
    }
}

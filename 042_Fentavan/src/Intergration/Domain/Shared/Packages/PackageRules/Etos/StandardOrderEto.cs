using System;
using Volo.Abp.Validation;

namespace Fentavan.Intergration.Domain.Shared.Packages.PackageRules.Etos
{
    /// <summary>
    /// Standard order message. Most members are nullable; the int, bool and decimal members default
    /// to zero or false when unset.
    /// </summary>
    public class StandardOrderEto
    {

        /// <summary>
        /// Address text for the order.
        /// </summary>
        public string? Address { get; set; } 
        /// <summary>
        /// 受理时间
        /// </summary>
        public DateTime? AdmitDate { get; set; } 
        /// <summary>
        /// Person who admitted the order, paired with AdmitDate.
        /// </summary>
        public string? Admiter { get; set; }
        /// <summary>
        /// 商品编号
        /// </summary>
        public string? Articleno { get; set; }
        /// <summary>
        /// 审核姓名
        /// </summary>
        public string? AuditName { get; set; }
        /// <summary>
        /// 审核状态
        /// </summary>
        public int AuditStatus { get; set; }
        /// <summary>
        /// Count of changes found by checking.
        /// </summary>
        public int CheckChangeCount { get; set; }
        /// <summary>
        /// 检查明细错误多少
        /// </summary>
        public int CheckMetailErrorCount { get; set; }
        /// <summary>
        /// 检查明细通过多少
        /// </summary>
        public int CheckMetailPassCount { get; set; }
        /// <summary>
        /// Count from the Pxm check.
        /// </summary>
        public int CheckPxmCount { get; set; }
        /// <summary>
        /// Client text of the order.
        /// </summary>
        public string? Client { get; set; }
        /// <summary>
        /// 结账人
        /// </summary>
        public string? ClosingPerson { get; set; }
        /// <summary>
        /// 结账时间
        /// </summary>
        public DateTime? ClosingTime { get; set; }
        /// <summary>
        /// 颜色1
        /// </summary>
        public string? Colour1 { get; set; }
        /// <summary>
        /// 颜色2
        /// </summary>
        public string? Colour2 { get; set; }
        /// <summary>
        /// 颜色3
        /// </summary>
        public string? Colour3 { get; set; }
        /// <summary>
        /// 颜色4
        /// </summary>
        public string? Colour4 { get; set; }
        /// <summary>
        /// Fifth colour, following Colour1 to Colour4.
        /// </summary>
        public string? Colour5 { get; set; }
        /// <summary>
        /// Free comment text.
        /// </summary>
        public string? Comm { get; set; }
        /// <summary>
        /// Consignee of the order.
        /// </summary>
        public string? Consignee { get; set; } 
        /// <summary>
        /// 联系人
        /// </summary>
        public string? Contact { get; set; }
        /// <summary>
        /// 客户
        /// </summary>
        public string? Customer { get; set; } 
        /// <summary>
        /// 审核数据
        /// </summary>
        public string? DataAuditor { get; set; }
        /// <summary>
        /// 创建日期
        /// </summary>
        public DateTime? DateCreate { get; set; } 
        /// <summary>
        /// Dealer the order belongs to; may be null.
        /// </summary>
        public Guid? DealerId { get; set; } 
        /// <summary>
        /// Dealership name, paired with DealerId.
        /// </summary>
        public string? DealerShipName { get; set; } 
        /// <summary>
        /// 交货日期
        /// </summary>
        public DateTime? DeliveryDate { get; set; } 
        /// <summary>
        /// Delivery method text.
        /// </summary>
        public string? DeliveryWay { get; set; } 
        /// <summary>
        /// Design text of the order.
        /// </summary>
        public string? Design { get; set; } 
        /// <summary>
        /// 门颜色
        /// </summary>
        public string? DoorColour { get; set; }
        /// <summary>
        /// 审核
        /// </summary>
        public string? DwgAuditor { get; set; }
        /// <summary>
        /// Employee text of the order.
        /// </summary>
        public string? Employee { get; set; }
        /// <summary>
        /// Date of the exception, paired with IsException.
        /// </summary>
        public DateTime? ExceptionDate { get; set; } 
        /// <summary>
        /// Express delivery address, kept separate from Address and LogDeliveryAddress.
        /// </summary>
        public string? ExpressDeliveryAddress { get; set; } 
        /// <summary>
        /// 额外属性
        /// </summary>
        public string? ExtraProperties { get; set; } 
        /// <summary>
        /// 工厂Id
        /// </summary>
        public Guid? FactoryId { get; set; } 
        /// <summary>
        /// 工厂编码
        /// </summary>
        public string? FCode { get; set; } 
        /// <summary>
        /// 尾款
        /// </summary>
        public decimal FinalPayment { get; set; } 
        /// <summary>
        /// 处理者
        /// </summary>
        public string? Handler { get; set; } 
        /// <summary>
        /// 入库数量
        /// </summary>
        public int? InBoundCount { get; set; } 
        /// <summary>
        /// Whether the order is closed.
        /// </summary>
        public bool IsClose { get; set; }
        /// <summary>
        /// 是否创建生产方案
        /// </summary>
        public bool IsCreateProductionSolution { get; set; }
        /// <summary>
        /// "是否已编辑
        /// </summary>
        public bool IsEdited { get; set; } 
        /// <summary>
        /// Nullable, unlike IsClose and IsUrgent, so an unset value reads as unknown rather than
        /// false.
        /// </summary>
        public bool? IsException { get; set; } 
        /// <summary>
        /// 标准件
        /// </summary>
        public bool IsStandardPart { get; set; }
        /// <summary>
        /// Whether the order is urgent.
        /// </summary>
        public bool IsUrgent { get; set; }
        /// <summary>
        /// 是wcc订单
        /// </summary>
        public bool IsWccOrder { get; set; } 
        /// <summary>
        /// 上次变化
        /// </summary>
        public DateTime? Lchange { get; set; } 
        /// <summary>
        /// 发货地址
        /// </summary>
        public string? LogDeliveryAddress { get; set; } 
        /// <summary>
        /// 物流
        /// </summary>
        public string? Logistics { get; set; } 
        /// <summary>
        /// 物流电话
        /// </summary>
        public string? LogisticsTel { get; set; }
        /// <summary>
        /// 标准订单数
        /// </summary>
        public int OrderCnt { get; set; } 
        /// <summary>
        /// 业务订单扩展ID
        /// </summary>
        public Guid? OrderExtendId { get; set; } 
        /// <summary>
        /// 订单号
        /// </summary>
        public string? OrderId { get; set; } 
        /// <summary>
        /// 订单信息1
        /// </summary>
        public string? OrderInfo1 { get; set; } 
        /// <summary>
        /// 订单信息10
        /// </summary>
        public string? OrderInfo10 { get; set; } 
        /// <summary>
        /// 订单信息2
        /// </summary>
        public string? OrderInfo2 { get; set; } 
        /// <summary>
        /// 订单信息3
        /// </summary>
        public string? OrderInfo3 { get; set; } 
        /// <summary>
        /// 订单信息4
        /// </summary>
        public string? OrderInfo4 { get; set; } 
        /// <summary>
        /// 订单信息5
        /// </summary>
        public string? OrderInfo5 { get; set; } 
        /// <summary>
        /// 订单信息6
        /// </summary>
        public string? OrderInfo6 { get; set; } 
        /// <summary>
        /// 订单信息7
        /// </summary>
        public string? OrderInfo7 { get; set; } 
        /// <summary>
        /// 状态
        /// </summary>
        public string? OrderInfo8 { get; set; } 
        /// <summary>
        /// Ninth order info text.
        /// </summary>
        public string? OrderInfo9 { get; set; } 
        /// <summary>
        /// 订单状态
        /// </summary>
        public Guid? OrderStatusId { get; set; } 
        /// <summary>
        /// 出库数量
        /// </summary>
        public int? OutBoundCount { get; set; } 
        /// <summary>
        /// 包装数量
        /// </summary>
        public int? PackageQtys { get; set; } 
        /// <summary>
        /// 包装种类
        /// </summary>
        public int? PackageType { get; set; } 
        /// <summary>
        /// 父级订单号
        /// </summary>
        public string? ParentOrderId { get; set; } 
        /// <summary>
        /// 数量
        /// </summary>
        public int ProductCnt { get; set; }
        /// <summary>
        /// 生产类别
        /// </summary>          
        public int ProductionType { get; set; }
        /// <summary>
        /// 版本号
        /// </summary>
        public string? Program { get; set; } 
        /// <summary>
        /// 说明
        /// </summary>
        public string? Remark { get; set; } 
        /// <summary>
        /// 发货时间
        /// </summary>
        public DateTime? ShippingDate { get; set; } 
        /// <summary>
        /// 标准件编号
        /// </summary>
        public string? StandardPartCode { get; set; } 
        /// <summary>
        /// 状态
        /// </summary>
        public int Status { get; set; } 
        /// <summary>
        /// Long text of the order.
        /// </summary>
        public string? TextLong { get; set; } 
        /// <summary>
        /// Short text of the order.
        /// </summary>
        public string? TextShort { get; set; } 
        /// <summary>
        /// Warehousing date.
        /// </summary>
        public DateTime? WarehousDate { get; set; } 
        /// <summary>
        /// 五金备件编码
        /// </summary>
        public string? WSCode { get; set; }
        /// <summary>
        /// 销售单号
        /// </summary>
        public string? SalesOrderNo { get; set; }
    }
}

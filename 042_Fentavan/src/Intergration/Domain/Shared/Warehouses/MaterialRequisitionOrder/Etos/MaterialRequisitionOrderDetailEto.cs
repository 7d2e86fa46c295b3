using System;

namespace Fentavan.Intergration.Domain.Shared.Warehouses.MaterialRequisitionOrder.Etos;

/// <summary>
/// One line of a requisition order. RequisitionOrderId ties it to its parent order, while OrderId
/// is a string key into the order system.
/// </summary>
public class MaterialRequisitionOrderDetailEto
{
    /// <summary>
    /// 物料申请单详细Id
    /// </summary>
    public Guid Id { get; set; }

    /// <summary>
    /// 物料申请单Id
    /// </summary>
    public Guid RequisitionOrderId { get; set; }

    /// <summary>
    /// 跨表id （ see订单id --订单表b_so_sales_order)
    /// </summary>
    public virtual string OrderId { get; set; }

    /// <summary>
    /// 物料编码  可从系统配置中获取 UrgentStaticCode_No_MaterialsCode
    /// </summary>
    public virtual string Code { get; set; }

    /// <summary>
    /// 物料名称 可从系统配置中获取 UrgentStaticCode_No_Materials
    /// </summary>
    public virtual string Name { get; set; }

    /// <summary>
    /// 材料数量
    /// </summary>
    public virtual decimal Cnt1 { get; set; }

    /// <summary>
    /// 单位编码 可从系统配置中获取 UrgentUnitCode
    /// </summary>
    public virtual string Unit1 { get; set; }

    /// <summary>
    /// 包装材料数量
    /// </summary>
    public virtual decimal Cnt2 { get; set; }

    /// <summary>
    /// 包装材料单位编码
    /// </summary>
    public virtual string Unit2 { get; set; }

    /// <summary>
    /// 单价
    /// </summary>
    public virtual decimal UnitPrice { get; set; }

    /// <summary>
    /// 物料总价
    /// </summary>
    public virtual decimal Price { get; set; }

    /// <summary>
    /// 长
    /// </summary>
    public virtual decimal Length { get; set; }

    /// <summary>
    /// 宽
    /// </summary>
    public virtual decimal Width { get; set; }

    /// <summary>
    /// 厚
    /// </summary>
    public virtual decimal Thk { get; set; }

    /// <summary>
    /// 规格
    /// </summary>
    public virtual string Specifications { get; set; }

    /// <summary>
    /// 类型
    /// 出库方式0领料出库 1 领料入库
    /// </summary>
    public virtual int OutboundMode { get; set; }

    /// <summary>
    /// 库存分数明细Id
    /// </summary>
    public virtual Guid? StockDetailId { get; set; }
    /// <summary>
    /// 板件合并后筛选
    /// </summary>
    public string Info5 { get; set; }
}

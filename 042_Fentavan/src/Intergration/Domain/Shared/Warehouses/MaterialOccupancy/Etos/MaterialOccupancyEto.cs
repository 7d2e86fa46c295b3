using System;

namespace Fentavan.Intergration.Domain.Shared.Warehouses.MaterialOccupancy.Etos
{
    /// <summary>
    /// One material occupancy result. Cnt is in the material's own unit and MeasurementCnt is the
    /// converted count in MeasurementUnit, so the two differ whenever a conversion applies.
    /// </summary>
    public class MaterialOccupancyEto
    {
        /// <summary>
        /// 割算时间
        /// </summary>
        public virtual DateTime? CalculateDate { get; set; }

        /// <summary>
        /// 材计算后的原始材计量单位数量
        /// </summary>
        public virtual decimal Cnt { get; set; }

        /// <summary>
        /// 材料代码
        /// </summary>
        public virtual string MaterialCode { get; set; }

        /// <summary>
        /// 材料类型
        /// </summary>
        public virtual string MaterialType { get; set; }

        /// <summary>
        /// 材料换算后的计量单位数量
        /// </summary>
        public virtual decimal MeasurementCnt { get; set; }

        /// <summary>
        /// 计量单位
        /// </summary>
        public virtual string MeasurementUnit { get; set; }

        /// <summary>
        /// 订单数量
        /// </summary>
        public virtual int OrderCnt { get; set; }

        /// <summary>
        /// 订单编码
        /// </summary>
        public virtual string OrderId { get; set; }

        /// <summary>
        /// 销售订单编号
        /// </summary>
        public virtual string SalesOrderId { get; set; }

        /// <summary>
        /// 计量单位描述
        /// </summary>
        public virtual string UnitName { get; set; }

        /// <summary>
        /// 是否计算错误
        /// </summary>
        public virtual bool IsError { get; set; }
        /// <summary>
        /// 库存Id
        /// </summary>
        public virtual Guid? StockId { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public virtual string Remark { get; set; }
        /// <summary>
        /// 物料编码
        /// </summary>
        public virtual string ItemCode { get; set; }
        /// <summary>
        /// 是否非标料
        /// </summary>
        public virtual bool IsNoStandardMaterials { get; set; }

        /// <summary>
        /// 物料映射名称
        /// </summary>
        public virtual string MappingName { get;  set; }

        /// <summary>
        /// 名称（规格型号）
        /// </summary>
        public virtual string Name { get; set; }
    }
}

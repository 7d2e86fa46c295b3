using System;

namespace Fentavan.Intergration.Domain.Shared.Warehouses.BaseMateriel.Etos
{
    /// <summary>
    /// Base material master record. ParentId and IsLeaf form a tree, and only leaf nodes are meant
    /// to carry ItemCode and sizes.
    /// </summary>
    public class BaseMaterielEto
    {
        /// <summary>
        /// 表id
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 租户id 
        /// </summary>
        public Guid? TenantId { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
		public virtual string Code { get; set; }

        /// <summary>
        /// 父节点名称(领料类型名称)
        /// </summary>
		public virtual string Name { get; set; }

        /// <summary>
        /// 父节点编码
        /// </summary>
		public virtual Guid? ParentId { get; set; }

        /// <summary>
        /// 节点可用
        /// </summary>
		public virtual string NodeIndex { get; set; }

        /// <summary>
        /// 物料代码
        /// </summary>
		public virtual string ItemCode { get; set; }

        /// <summary>
        /// 物料名称
        /// </summary>
		public virtual string ItemName { get; set; }
        /// <summary>
        /// 是否叶子节点
        /// </summary>
        public virtual bool IsLeaf { get; set; }

        /// <summary>
        /// 映射物料名称
        /// </summary>
		public virtual string MappingName { get; set; }

        /// <summary>
        /// 单位代码
        /// </summary>
		public virtual string UnitCode { get; set; }

        /// <summary>
        /// 单位名称
        /// </summary>
		public virtual string UnitName { get; set; }

        /// <summary>
        /// 供应商物料名称
        /// </summary>
		public virtual string SupplierMaterialName { get; set; }

        /// <summary>
        /// 规格型号
        /// </summary>
		public virtual string Specifications { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
		public virtual string Remark { get; set; }

        /// <summary>
        /// 审核人
        /// </summary>
		public virtual string Auditor { get; set; }


        /// <summary>
        /// 审核日期
        /// </summary>
		public virtual DateTime? AuditDatetime { get; set; }


        /// <summary>
        /// 长度
        /// </summary>
		public virtual decimal? Length { get; set; }


        /// <summary>
        /// 宽度
        /// </summary>
		public virtual decimal? Width { get; set; }


        /// <summary>
        /// 厚度
        /// </summary>
		public virtual decimal? Thk { get; set; }

        /// <summary>
        /// 环保等级
        /// </summary>
		public virtual string EnvironmentalPGrade { get; set; }

        /// <summary>
        /// 计算类型
        /// </summary>
		public virtual int ComputeType { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
		public virtual int Status { get; set; }

        /// <summary>
        /// 标记是否为呆滞料
        /// </summary>
		public virtual bool IsStagnantMaterials { get; set; }

        /// <summary>
        /// 判断呆滞料时间
        /// </summary>
		public virtual int DeadDays { get; set; }

        /// <summary>
        /// 物料编号
        /// </summary>
        public virtual string MaterialNumber { get; set; }
        /// <summary>
        /// 计量单位数值
        /// </summary>
        public decimal? MeasurementValue { get; set; }

        /// <summary>
        /// 计量单位
        /// </summary>
        public decimal? MeasurementUnit { get; set; }
        /// <summary>
        /// Material type description, in free text.
        /// </summary>
        public string ItemTypeDesc { get; set; }

        /// <summary>
        /// Text unit, in addition to the decimal MeasurementUnit.
        /// </summary>
        public string MeasurementUnits { get; set; }

        /// <summary>
        /// 类型
        /// 出库方式0领料出库 1 领料入库
        /// </summary>
        public virtual int OutboundMode { get; set; }
        /// <summary>
        /// 领料类型编码
        /// </summary>
        public string PicKingTypeCode { get; set; }

        /// <summary>
        /// 数据源类型
        /// </summary>
        public int BaseMaterielType { get; set; }

        /// <summary>
        /// 非标件是否录入产品档案
        /// </summary>
        public bool IsTakeDown { get; set; }
    }
}

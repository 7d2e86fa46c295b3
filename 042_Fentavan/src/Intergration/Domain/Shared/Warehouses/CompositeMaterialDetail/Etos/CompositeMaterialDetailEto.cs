using System;
using Fentavan.Intergration.Domain.Shared.Warehouses.MaterialRequisitionOrder.Etos;

namespace Fentavan.Intergration.Domain.Shared.Warehouses.CompositeMaterialDetail.Etos
{
    /// <summary>
    /// One child entry under a composite material. Length, Width and Thk are per single piece, and
    /// CompositeMaterialDetailCnt says how many pieces the parent needs.
    /// </summary>
    public  class CompositeMaterialDetailEto
    {

        /// <summary>
        /// 表id
        /// </summary>
		public Guid Id { get; set; }

        /// <summary>
        /// 基础物料编号
        /// </summary>
		public Guid? BaseMaterielId { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
		public string Code { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
		public string Creator { get; set; }

        /// <summary>
        /// 物料类型描述
        /// </summary>
		public string ItemTypeDesc { get; set; }

        /// <summary>
        /// 映射物料名称(领料类型)
        /// </summary>
		public string MappingName { get; set; }

        /// <summary>
        /// 父级编号
        /// </summary>
		public string ParentCode { get; set; }


        /// <summary>
        /// 物料父编号
        /// </summary>
		public Guid? ParentId { get; set; }


        /// <summary>
        /// 回收站
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 复合物料下需求的单个物料的数量
        /// </summary>
        public virtual int CompositeMaterialDetailCnt { get; set; }

        /// <summary>
        /// 领料类型编码
        /// </summary>
        public string PicKingTypeCode { get; set; }

        /// <summary>
        /// 单位名称
        /// </summary>
        public string UnitName { get; set; }

        /// <summary>
        /// Text unit, kept alongside UnitCode and UnitName.
        /// </summary>
        public string MeasurementUnits { get; set; }

        /// <summary>
        /// Marks an entry with no further children in the composite tree.
        /// </summary>
        public bool IsLeaf { get; set; }

        /// <summary>
        /// 单个长
        /// </summary>
        public decimal Length { get; set; }

        /// <summary>
        /// 单个宽
        /// </summary>
        public decimal Width { get; set; }

        /// <summary>
        /// 单块厚
        /// </summary>
        public decimal Thk { get; set; }

        /// <summary>
        /// 单位编码
        /// </summary>
        public string UnitCode { get; set; }

        /// <summary>
        /// Material number, separate from Code.
        /// </summary>
        public string MaterialNumber { get; set; }

        /// <summary>
        /// 类型
        /// 出库方式0领料出库 1 领料入库
        /// </summary>
        public virtual int OutboundMode { get; set; }

        /// <summary>
        /// Name, held as specification text.
        /// </summary>
        public virtual string Name { get; set; }

    }
}

using System;

namespace Fentavan.Intergration.Domain.Shared.Warehouses.MappingMaterials.Etos
{
    /// <summary>
    /// Maps a data table field to a material type. MappingMaterialType is an enum declared
    /// elsewhere in this project.
    /// </summary>
    public class MappingMaterialEto
    {
        /// <summary>
        /// 主键
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 维护人
        /// </summary>
        public virtual string Creator { get; set; }

        /// <summary>
        /// 数据表名
        /// </summary>
        public virtual string DataTableName { get; set; }
        /// <summary>
        /// 数据表显示名称 
        /// </summary>
        public virtual string DisplayName { get; set; }

        /// <summary>
        /// 逻辑代码单列字段
        /// </summary>
        public virtual string MapField { get; set; }
        /// <summary>
        /// 自主维护MES映射物料类型
        /// </summary>
        public virtual MappingMaterialType MappingMaterialType { get; set; }

        /// <summary>
        /// 逻辑代码单列类型（中文
        /// </summary>
        public virtual string MaterialType { get; set; }

        /// <summary>
        /// 数据表字段显示名称 
        /// </summary>
        public virtual string MapFieldDisplayName { get; set; }
    }
}

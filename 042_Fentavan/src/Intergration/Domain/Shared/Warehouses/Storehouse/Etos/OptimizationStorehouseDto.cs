using System;

namespace Fentavan.Intergration.Domain.Shared.Warehouses.Storehouse.Etos
{
    /// <summary>
    /// 优化使用的仓位传输对象
    /// </summary>
    public class OptimizationStorehouseDto
    {
        /// <summary>
        /// 主键
        /// </summary>
        public virtual Guid Id { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public virtual string Code { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public virtual string Name { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public virtual bool IsEnable { get; set; }

        /// <summary>
        /// 节点值
        /// </summary>
        public virtual string NodeIndex { get; set; }

        /// <summary>
        /// 父级Id
        /// </summary>
        public Guid? ParentId { get; set; }

        /// <summary>
        /// 仓位类型
        /// </summary>
        public int StorageType { get; set; }

        /// <summary>
        /// 宽度
        /// </summary>
        public float? Width { get; set; }

        /// <summary>
        /// 高度
        /// </summary>
        public float? High { get; set; }

        /// <summary>
        /// 厚度
        /// </summary>
        public float? Depth { get; set; }

        /// <summary>
        /// 仓库限制数量
        /// </summary>
        public int LimitCount { get; set; }

        /// <summary>
        /// 板厚限制
        /// </summary>
        public string LimitThk { get; set; }

        /// <summary>
        /// 计算后的高
        /// </summary>
        public double? CalculateHigh { get; set; }

        /// <summary>
        /// 计算后的厚
        /// </summary>
        public double? CalculateDeep { get; set; }

        /// <summary>
        ///     创建时间
        /// </summary>
        public DateTime? CreationTime { get; set; }

        /// <summary>
        /// 支持余料
        /// </summary>
        public bool IsStorageOffCut { get; set; }

        /// <summary>
        /// 材料编码
        /// </summary>
        public string FCode { get; set; }

        /// <summary>
        /// 是否占用
        /// </summary>
        public bool IsOccupy { get; set; }

        /// <summary>
        /// 是否装满
        /// </summary>
        public bool IsFill { get; set; }

        /// <summary>
        /// 材料编码
        /// </summary>
        public string MaterialCode { get; set;}


    }
}

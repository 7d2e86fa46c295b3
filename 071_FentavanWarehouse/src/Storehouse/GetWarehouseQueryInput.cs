using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.Storehouse
{
    /// <summary>
    /// 查询条件
    /// </summary>
    public class GetWarehouseQueryInput
    {
        /// <summary>
        /// 仓库名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 仓库编码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 所属库区
        /// </summary>
        public System.Guid? parentId { get; set; }

        /// <summary>
        /// IsEnable
        /// </summary>
        public bool? IsEnable { get; set; }
        /// <summary>
        /// Carried as a plain int, unlike the StorageType enum used by the storehouse DTOs, so any
        /// integer is accepted and nothing checks it against the enum.
        /// </summary>
        public int? StorageType { get; set; }
        /// <summary>
        /// 元素编码
        /// </summary>
        public string FCode { get; set; } = null!;
        /// <summary>
        /// 存切割件
        /// </summary>
        public bool? IsStorageOffCut { get; set; }
        /// <summary>
        /// IsFill
        /// </summary>
        public bool? IsFill { get; set; }
        /// <summary>
        /// 是否启用优化
        /// </summary>
        public bool? IsEnableOptimization { get; set; }
        /// <summary>
        /// 产品类型
        /// </summary>
        public ProductType? ProductType { get; set; }
        /// <summary>
        /// 路径
        /// </summary>
        public string? NodeIndex { get; set; }
    }

    /// <summary>
    /// Lookup input with a code and an integer storage type; no validation attributes, so Code may
    /// be null.
    /// </summary>
    public class ShelvesInput
    {
        /// <summary>
        /// 编码
        /// </summary>
        public virtual string Code { get; set; }
        /// <summary>
        /// 库位类型
        /// </summary>
        public virtual int StorageType { get; set; }
    }
}

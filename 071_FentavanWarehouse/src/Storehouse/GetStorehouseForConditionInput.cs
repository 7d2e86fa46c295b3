using Volo.Abp.Application.Dtos;
using System;
using Fentavan.Optimization;

namespace Fentavan.Warehouse.Storehouse
{
    /// <summary>
    /// Unpaged storehouse lookup; each nullable filter is skipped when left null.
    /// </summary>
    public class GetStorehouseForConditionInput
    {
        /// <summary>
        /// 类型
        /// </summary>
        public StorageType? storageType { get; set; }


        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 产品类型
        /// </summary>
        public ProductType? productType { get; set; }
        /// <summary>
        /// 父类
        /// </summary>
        public Guid? ParentId { get; set; }

        /// <summary>
        /// 物料编码
        /// </summary>
        public string MaterialCode { get; set; }
    }
}

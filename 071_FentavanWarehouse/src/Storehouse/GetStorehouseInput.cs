using Fentavan.Optimization;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Warehouse.Storehouse
{
    /// <summary>
    /// Paged storehouse query. StorageType is passed as a nullable int here rather than the enum
    /// used in the condition query.
    /// </summary>
    public class GetStorehouseInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }


        /// <summary>
        /// 仓库名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 父节点
        /// </summary>
        public Guid? parentId { get; set; }

        /// <summary>
        /// A null value for this flag means both enabled and disabled storehouses are included.
        /// </summary>
        public bool? IsEnable { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public int? StorageType { get; set; }
        /// <summary>
        /// 真实代码
        /// </summary>
        public string FCode { get; set; }
        //余料仓
        public bool? IsStorageOffCut { get; set; }

        /// <summary>
        /// 是否料架
        /// </summary>
        public bool? IsFill { get; set; }

        /// <summary>
        /// 是否优化
        /// </summary>
        public bool? IsEnableOptimization { get; set; }
        /// <summary>
        /// 产品类型
        /// </summary>
        public ProductType? ProductType { get; set; }
        /// <summary>
        /// 编号
        /// </summary>
        public string NodeIndex { get; set; }


      
    }
}

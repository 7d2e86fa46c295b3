using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.Products
{
    /// <summary>
    /// 产品查询条件
    /// </summary>
    public class GetProductInput : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// 关键词（编码、名称、描述）
        /// </summary>
        public virtual string FilterText { get; set; }
        /// <summary>
        /// 是否启用
        /// </summary>
        public bool? IsEnable { get; set; }

        ///<summary>
        ///产品目录
        ///</summary>
        public virtual List<Guid> CatalogIds { get; set; }

        /// <summary>
        ///允许的父级节点
        ///</summary>
        public List<Guid> AllowedParentIds { get; set; } = new List<Guid>();
    }
}

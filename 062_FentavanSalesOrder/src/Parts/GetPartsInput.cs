/*
 * Query for a paged, sorted list of parts, filtered by text, enabled state and catalog Guids.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.Parts
{
    public class GetPartsInput : PagedAndSortedResultRequestDto
    {
        public virtual string FilterText { get; set; }

        public bool? IsEnable { get; set; }

        /// <summary>
        /// Defaults to null, whereas AllowedParentIds starts as an empty list.
        /// </summary>
        public virtual List<Guid> CatalogIds { get; set; }

        /// <summary>
        /// 允许选择的父节点ID（已授权的上级目录）
        /// </summary>
        public List<Guid> AllowedParentIds { get; set; } = new List<Guid>();
    }
}

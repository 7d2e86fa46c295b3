/*
 * Input for creating a catalog node under an optional parent.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.Catalogs
{
    public class CatalogCreateDto
    {
        /// <summary>
        /// 上级节点
        /// </summary>
        public virtual Guid? ParentId { get; set; }

        /// <summary>
        /// Strings longer than 64 characters fail data-annotation validation, and the same limit
        /// applies to ModuleName.
        /// </summary>
        [StringLength(64)]
        public virtual string DisplayName { get; set; }

        [StringLength(64)]
        public virtual string ModuleName { get; set; }
    }
}

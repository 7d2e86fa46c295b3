/*
 * Output shape of a catalog node, with its Id taken from the EntityDto<Guid> base.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.Catalogs
{
    public class CatalogDto : EntityDto<Guid>
    {
        /// <summary>
        /// Null when the node has no parent.
        /// </summary>
        public virtual Guid? ParentId { get; set; }

        /// <summary>
        /// 目录编码
        /// </summary>
        public virtual string Code { get; set; }

        public virtual string DisplayName { get; set; }

        public virtual string ModuleName { get; set; }
    }
}

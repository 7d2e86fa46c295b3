/*
 * Returns a catalog node; the AuditedEntityDto base adds the Guid Id and creation and modification
 * stamps.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.Catalogs
{
    public class CatalogDto : AuditedEntityDto<Guid>
    {
        public string CatalogName { get; set; }
        public NodeType NodeType { get; set; }
        public int ProductCnts { get; set; }
        public string TreeNode { get; set; }
        public Guid? ParentId  { get; set; }
    }
}

/*
 * Output shape of an order: its five scalar fields plus Id and audit fields from
 * AuditedEntityDto<Guid>, with no child collections.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.CustomizeProject.BomOrders
{
    public class BomOrderDto : AuditedEntityDto<Guid>
    {
        public string FilePath { get; set; }
        public string FolderFullPath { get; set; }
        public string OrderId { get; set; }
        public string User { get; set; }
        public string Version { get; set; }
    }
}

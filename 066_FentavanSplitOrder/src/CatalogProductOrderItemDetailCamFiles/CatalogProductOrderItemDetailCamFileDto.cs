/*
 * Output shape of a CAM file record: the four string fields plus Id and audit fields from
 * AuditedEntityDto<Guid>.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailCamFiles
{
    public class CatalogProductOrderItemDetailCamFileDto : AuditedEntityDto<Guid>
    {
        public string FileName { get; set; }
        public string FileToken { get; set; }
        public string FileType { get; set; }
        public string OrderId { get; set; }
    }
}

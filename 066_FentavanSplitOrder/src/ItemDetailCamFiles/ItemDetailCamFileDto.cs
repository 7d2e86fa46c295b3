/*
 * Read model for a stored file: FileToken replaces the create DTO's Bytes, and
 * AuditedEntityDto<Guid> adds Id plus audit times and user ids.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.ItemDetailCamFiles
{
    public class ItemDetailCamFileDto : AuditedEntityDto<Guid>
    {
        public virtual string OrderId { get; set; }

        public virtual string FileName { get; set; }

        public virtual string FileToken { get; set; }

        public virtual string FileType { get; set; }
    }
}

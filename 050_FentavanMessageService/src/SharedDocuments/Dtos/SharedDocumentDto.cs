/*
 * Audited document entry; Name has a protected setter, so outside code cannot assign it.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.MessageService.SharedDocuments.Dtos
{
    public class SharedDocumentDto: FullAuditedEntityDto<Guid>
    {
        public   string Name { get; protected set; }

        public  string MimeType { get; set; }
    }
}

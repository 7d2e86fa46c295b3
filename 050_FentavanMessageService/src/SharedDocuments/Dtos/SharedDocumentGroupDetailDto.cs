/*
 * Full view of a shared document group: audit fields, title, description, an optional linked
 * system notification, role and dealer id lists, a user name and its documents.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Fentavan.MessageService.SharedDocuments.Dtos
{
    public class SharedDocumentGroupDetailDto: FullAuditedEntityDto<Guid>
    {
      
        public string Title { get; set; }
     
        public string Description { get; set; }

        public virtual Guid? SystemNotificationId { get;  set; }

        public List<Guid> RoleIds { get; set; }

        public List<Guid> DealerIds { get; set; }

        public string UserName { get; set; }
        
        public virtual List<SharedDocumentDto> Documents { get; set; }
    }
}

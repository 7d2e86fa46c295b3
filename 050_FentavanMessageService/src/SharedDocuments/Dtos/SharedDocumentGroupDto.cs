/*
 * Summary of a shared document group: audit fields, title, description, user name and documents,
 * without the notification link or the role and dealer ids.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Fentavan.MessageService.SharedDocuments.Dtos
{
    public class SharedDocumentGroupDto: FullAuditedEntityDto<Guid>
    {
      
        public string Title { get; set; }
     
        public string Description { get; set; }

        public string UserName { get; set; }
        
        public virtual List<SharedDocumentDto> Documents { get; set; }
        
    }
}

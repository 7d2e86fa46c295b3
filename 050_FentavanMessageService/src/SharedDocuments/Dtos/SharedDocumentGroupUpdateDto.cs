/*
 * Editable fields of a shared document group; the management service takes this type for both
 * creating and updating a group.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.MessageService.SharedDocuments.Dtos
{
    public class SharedDocumentGroupUpdateDto
    {
      
        public string Title { get; set; }
     
        public string Description { get; set; }

        public virtual Guid? SystemNotificationId { get;  set; }

        public List<Guid> RoleIds { get; set; }

        public List<Guid> DealerIds { get; set; }
    }
}

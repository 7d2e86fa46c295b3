/*
 * Paged, sorted shared-document query with optional title and system notification filters.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.MessageService.SharedDocuments.Dtos
{
 public class GetSharedDocumentInput: PagedAndSortedResultRequestDto
 { 
     public string Title { get; set; }

     public virtual Guid? SystemNotificationId { get; set; }
 }
}

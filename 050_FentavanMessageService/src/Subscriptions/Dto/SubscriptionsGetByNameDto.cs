/*
 * Request naming a subscription, required and at most 100 characters.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.MessageService.Subscriptions.Dto
{
    public class SubscriptionsGetByNameDto
    {
        [Required]
        [StringLength(100)]
        public string Name { get; set; }
    }
}

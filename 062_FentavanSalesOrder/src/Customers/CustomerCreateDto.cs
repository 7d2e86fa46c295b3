/*
 * Adds a required customer code of up to 50 characters to the shared customer create-or-update
 * fields.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.Customers
{
    public class CustomerCreateDto : CustomerCreateOrUpdateDto
    {
        [Required]
        [StringLength(50)]
        public string CustomerCode { get; set; }
    }
}

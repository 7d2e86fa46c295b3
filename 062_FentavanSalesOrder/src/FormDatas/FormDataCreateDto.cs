/*
 * Create input for a form data source, with the same required fields and length caps as the update
 * shape.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.FormDatas
{
    public class FormDataCreateDto
    {
        [Required]
        [StringLength(64)]
        public string Name { get; set; }
        [Required]
        [StringLength(256)]
        public string ApiUrl { get; set; }
        [Required]
        [StringLength(64)]
        public virtual string Method { get; set; }
        [StringLength(256)]
        public string Remark { get; set; }
    }
}

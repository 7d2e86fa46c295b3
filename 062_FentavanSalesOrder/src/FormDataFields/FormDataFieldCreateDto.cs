/*
 * Create input for a form data field, validated like the update shape: display name is required
 * and up to 64 characters, and bind name is required and up to 128.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.FormDataFields
{
    public class FormDataFieldCreateDto
    {
        [Required]
        [StringLength(64)]
        public string DisplayName { get; set; }
        [Required]
        [StringLength(128)]
        public string BindName { get; set; }
        /// <summary>
        /// An int is never null, so [Required] passes an omitted value as 0.
        /// </summary>
        [Required]
        public int FieldType { get; set; }
        public virtual string ForeignApiUrl { get; set; }

        public virtual string ForeignDisplayName { get; set; }

        public virtual string ForeignValue { get; set; }

        public Guid? FormDataId { get; set; }
    }
}

/*
 * Shapes for a form data field: a display name, a bind name, a numeric field type, optional
 * foreign lookup settings and an optional link to its parent form data. The update input requires
 * both names and caps their length. The navigation shape pairs a field with its parent's output
 * shape. The query input adds paging, sorting and filters on text, both names and the parent.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.SalesOrder.FormDatas;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.FormDataFields
{
    public class FormDataFieldDto : EntityDto<Guid>
    {
        public string DisplayName { get; set; }
        public string BindName { get; set; }
        /// <summary>
        /// A plain int with no range check, so any whole number is accepted.
        /// </summary>
        public int FieldType { get; set; }
        public virtual string ForeignApiUrl { get; set; }
        public virtual string ForeignDisplayName { get; set; }
        public virtual string ForeignValue { get; set; }

        public Guid? FormDataId { get; set; }
    }
}
namespace Fentavan.SalesOrder.FormDataFields
{
    public class FormDataFieldUpdateDto
    {
        [Required]
        [StringLength(64)]
        public string DisplayName { get; set; }
        [Required]
        [StringLength(128)]
        public string BindName { get; set; }
        /// <summary>
        /// [Required] cannot fail on a non-nullable int. An omitted value binds as 0 and passes.
        /// </summary>
        [Required]
        public int FieldType { get; set; }
        /// <summary>
        /// The three foreign lookup settings carry no validation attributes, so each may be null or
        /// of any length.
        /// </summary>
        public virtual string ForeignApiUrl { get; set; }

        public virtual string ForeignDisplayName { get; set; }

        public virtual string ForeignValue { get; set; }

        /// <summary>
        /// Nullable, so a field can be saved with no parent form data.
        /// </summary>
        public Guid? FormDataId { get; set; }
    }
}
namespace Fentavan.SalesOrder.FormDataFields
{
    public class FormDataFieldWithNavigationPropertiesDto
    {
        public FormDataFieldDto FormDataField { get; set; }
        public FormDataDto FormData { get; set; }
    }
}
namespace Fentavan.SalesOrder.FormDataFields
{
    public class GetFormDataFieldsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string DisplayName { get; set; }

        public string BindName { get; set; }

        public Guid? FormDataId { get; set; }

        public GetFormDataFieldsInput()
        {

        }
    }
}

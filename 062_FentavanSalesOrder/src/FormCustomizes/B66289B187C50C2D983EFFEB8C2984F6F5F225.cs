/*
 * Shapes for a customizable form record, which holds a name, a code, a JSON form definition and an
 * optional link to a form data record. Create takes every field and requires Code. Update changes
 * only name and code, and a separate shape saves the JSON and the link on their own. The list
 * output leaves out the JSON that the full output carries. The query input adds paging, sorting, a
 * free-text filter and name, code and tag filters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.FormCustomizes
{
    public class FormCustomizeCreateDto
    {
        [StringLength(128)]
        public string Name { get; set; }

        [Required]
        [StringLength(30)]
        public string Code { get; set; }
        /// <summary>
        /// Set to "iShare" unless the caller sends another value. The query input carries the same
        /// default tag.
        /// </summary>
        public string Tags { get; set; } = "iShare";
        public string FormJson { get; set; }
        public Guid? FormDataId { get; set; }
    }
}
namespace Fentavan.SalesOrder.FormCustomizes
{
    public class FormCustomizeDto : FullAuditedEntityDto<Guid>
    {
        public string Name { get; set; }

        public string Code { get; set; }
        public string FormJson { get; set; }
        public Guid? FormDataId { get; set; }
    }
}
namespace Fentavan.SalesOrder.FormCustomizes
{
    /// <summary>
    /// Leaves out FormJson, so list results do not carry form definitions.
    /// </summary>
    public class FormCustomizeListDto : FullAuditedEntityDto<Guid>
    {
        public string Name { get; set; }

        public string Code { get; set; }
        public Guid? FormDataId { get; set; }
    }
}
namespace Fentavan.SalesOrder.FormCustomizes
{
    /// <summary>
    /// Holds only the JSON and the link, so saving it does not touch name or code.
    /// </summary>
    public class FormCustomizeSaveJsonDto
    {
        public string FormJson { get; set; }
        public Guid? FormDataId { get; set; }
    }
}
namespace Fentavan.SalesOrder.FormCustomizes
{
    public class FormCustomizeUpdateDto
    {
        [StringLength(128)]
        public string Name { get; set; }

        [Required]
        [StringLength(30)]
        public string Code { get; set; }
    }
}
namespace Fentavan.SalesOrder.FormCustomizes
{
    public class GetFormCustomizesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Name { get; set; }

        public string Code { get; set; }
        public string Tags { get; set; } = "iShare";
    }
}

/*
 * Shapes for a form data source described by name, API URL, HTTP-style method and remark. There is
 * an output shape, an update input, and a paged, sorted query input with text filters. The update
 * input requires name, URL and method and caps each length.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.FormDatas
{
    public class FormDataDto : EntityDto<Guid>
    {
        public string Name { get; set; }

        public string ApiUrl { get; set; }

        public string Remark { get; set; }
        public string Method { get; set; }
    }
}
namespace Fentavan.SalesOrder.FormDatas
{
    public class FormDataUpdateDto
    {
        [Required]
        [StringLength(64)]
        public string Name { get; set; }
        [Required]
        [StringLength(256)]
        public string ApiUrl { get; set; }
        /// <summary>
        /// Method is a free string up to 64 characters, and its value is not checked against any
        /// set.
        /// </summary>
        [Required]
        [StringLength(64)]
        public string Method { get; set; }
        /// <summary>
        /// Optional, but still capped at 256 characters when given.
        /// </summary>
        [StringLength(256)]
        public string Remark { get; set; }
    }
}
namespace Fentavan.SalesOrder.FormDatas
{
    public class GetFormDatasInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Name { get; set; }

        public string ApiUrl { get; set; }

        public string Remark { get; set; }

        public GetFormDatasInput()
        {

        }
    }
}

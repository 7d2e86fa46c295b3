/*
 * Shapes for a check base data record with title, code, remark and display index. Create and
 * update share the same limits: title up to 200 and remark up to 4000 characters, with code
 * nullable and uncapped. The output adds full audit fields. The query input pages, sorts and
 * filters by text fields and an index range.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.JsonCheckBaseDatas
{
    public class GetJsonCheckBaseDatasInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Title { get; set; }

        public string Code { get; set; }

        public string Remark { get; set; }

        public int? ShowIndexMin { get; set; }
        public int? ShowIndexMax { get; set; }

        public GetJsonCheckBaseDatasInput()
        {

        }
    }
}
namespace Fentavan.SalesOrder.JsonCheckBaseDatas
{
    public class JsonCheckBaseDataCreateDto
    {
        [StringLength(200)]
        public string Title { get; set; }
        /// <summary>
        /// No length attribute, so a code of any length passes validation, and null is allowed.
        /// </summary>
        public string? Code { get; set; }
        [StringLength(4000)]
        public string Remark { get; set; }
        /// <summary>
        /// No range check, so it is 0 when omitted and may be negative.
        /// </summary>
        public int ShowIndex { get; set; }
    }
}
namespace Fentavan.SalesOrder.JsonCheckBaseDatas
{
    public class JsonCheckBaseDataDto : FullAuditedEntityDto<Guid>
    {
        public string Title { get; set; }

        public string? Code { get; set; }

        public string Remark { get; set; }

        public int ShowIndex { get; set; }
    }
}
namespace Fentavan.SalesOrder.JsonCheckBaseDatas
{
    public class JsonCheckBaseDataUpdateDto
    {
        [StringLength(200)]
        public string Title { get; set; }
        /// <summary>
        /// Uncapped and nullable here too, matching the create input.
        /// </summary>
        public string? Code { get; set; }
        [StringLength(4000)]
        public string Remark { get; set; }
        public int ShowIndex { get; set; }
    }
}

/*
 * Shapes for a page head config entry, which is a variable name with a display index. Create and
 * update cap the name at 200 characters. The output adds full audit fields. The query input pages,
 * sorts and filters by text, name and an index range.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.JsonCheckPageHeadConfigs
{
    public class GetJsonCheckPageHeadConfigsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string VarName { get; set; }

        /// <summary>
        /// A nullable lower and upper value for ShowIndex.
        /// </summary>
        public int? ShowIndexMin { get; set; }
        public int? ShowIndexMax { get; set; }

        public GetJsonCheckPageHeadConfigsInput()
        {

        }
    }
}
namespace Fentavan.SalesOrder.JsonCheckPageHeadConfigs
{
    public class JsonCheckPageHeadConfigCreateDto
    {
        /// <summary>
        /// StringLength lets null through, so VarName is optional, and an omitted ShowIndex is 0.
        /// </summary>
        [StringLength(200)]
        public string VarName { get; set; }
        public int ShowIndex { get; set; }
    }
}
namespace Fentavan.SalesOrder.JsonCheckPageHeadConfigs
{
    public class JsonCheckPageHeadConfigDto : FullAuditedEntityDto<Guid>
    {
        public string VarName { get; set; }

        public int ShowIndex { get; set; }
    }
}
namespace Fentavan.SalesOrder.JsonCheckPageHeadConfigs
{
    public class JsonCheckPageHeadConfigUpdateDto
    {
        [StringLength(200)]
        public string VarName { get; set; }
        public int ShowIndex { get; set; }
    }
}

/*
 * Shapes for a page property config entry: a variable name plus display index. Create and update
 * limit the name to 200 characters, and the output carries full audit fields. The query input adds
 * paging, sorting, a text filter, a name filter and ShowIndex bounds.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.JsonCheckPagePropConfigs
{
    public class GetJsonCheckPagePropConfigsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string VarName { get; set; }

        /// <summary>
        /// Either bound may be left null to leave that side open.
        /// </summary>
        public int? ShowIndexMin { get; set; }
        public int? ShowIndexMax { get; set; }

        public GetJsonCheckPagePropConfigsInput()
        {

        }
    }
}
namespace Fentavan.SalesOrder.JsonCheckPagePropConfigs
{
    public class JsonCheckPagePropConfigCreateDto
    {
        /// <summary>
        /// The 200-character cap does not make the name required, since null passes StringLength.
        /// </summary>
        [StringLength(200)]
        public string VarName { get; set; }
        public int ShowIndex { get; set; }
    }
}
namespace Fentavan.SalesOrder.JsonCheckPagePropConfigs
{
    public class JsonCheckPagePropConfigDto : FullAuditedEntityDto<Guid>
    {
        public string VarName { get; set; }

        public int ShowIndex { get; set; }
    }
}
namespace Fentavan.SalesOrder.JsonCheckPagePropConfigs
{
    public class JsonCheckPagePropConfigUpdateDto
    {
        [StringLength(200)]
        public string VarName { get; set; }
        public int ShowIndex { get; set; }
    }
}

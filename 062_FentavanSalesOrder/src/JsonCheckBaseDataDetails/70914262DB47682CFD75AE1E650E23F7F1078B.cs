/*
 * Shapes for a key/value detail row with a display index, optionally linked to a parent check base
 * data record. Create and update inputs cap key and value at 200 characters and require nothing.
 * The output adds full audit fields, and a navigation shape pairs a detail with its parent. The
 * query input pages, sorts and filters by text, key, value, index range and parent.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.SalesOrder.JsonCheckBaseDatas;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.JsonCheckBaseDataDetails
{
    public class GetJsonCheckBaseDataDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string DataKey { get; set; }

        public string DataValue { get; set; }

        /// <summary>
        /// A nullable lower and upper value for ShowIndex, so either side can be left open.
        /// </summary>
        public int? ShowIndexMin { get; set; }
        public int? ShowIndexMax { get; set; }

        public Guid? JsonCheckBaseDataId { get; set; }

        public GetJsonCheckBaseDataDetailsInput()
        {

        }
    }
}
namespace Fentavan.SalesOrder.JsonCheckBaseDataDetails
{
    public class JsonCheckBaseDataDetailCreateDto
    {
        /// <summary>
        /// StringLength does not reject null, so key and value may both be missing.
        /// </summary>
        [StringLength(200)]
        public string DataKey { get; set; }
        [StringLength(200)]
        public string DataValue { get; set; }
        /// <summary>
        /// No range check, and it is 0 when omitted.
        /// </summary>
        public int ShowIndex { get; set; }
        public Guid? JsonCheckBaseDataId { get; set; }
    }
}
namespace Fentavan.SalesOrder.JsonCheckBaseDataDetails
{
    public class JsonCheckBaseDataDetailDto : FullAuditedEntityDto<Guid>
    {
        public string DataKey { get; set; }

        public string DataValue { get; set; }

        public int ShowIndex { get; set; }
        public Guid? JsonCheckBaseDataId { get; set; }
    }
}
namespace Fentavan.SalesOrder.JsonCheckBaseDataDetails
{
    public class JsonCheckBaseDataDetailUpdateDto
    {
        /// <summary>
        /// Same caps as the create input: key and value up to 200 characters each, both optional.
        /// </summary>
        [StringLength(200)]
        public string DataKey { get; set; }
        [StringLength(200)]
        public string DataValue { get; set; }
        public int ShowIndex { get; set; }
        public Guid? JsonCheckBaseDataId { get; set; }
    }
}
namespace Fentavan.SalesOrder.JsonCheckBaseDataDetails
{
    public class JsonCheckBaseDataDetailWithNavigationPropertiesDto
    {
        public JsonCheckBaseDataDetailDto JsonCheckBaseDataDetail { get; set; }
        public JsonCheckBaseDataDto JsonCheckBaseData { get; set; }
    }
}

/*
 * Shapes for a modification tied to a check rule: title, models, remark, modify value, display
 * index and an optional rule link. Create and update share the same limits. The output is a plain
 * entity with no audit fields, and a navigation shape pairs a modification with its rule's output
 * shape. The query input pages, sorts and filters by text, each text field, an index range and
 * rule.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.SalesOrder.JsonCheckRules;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.JsonCheckModifies
{
    public class GetJsonCheckModifiesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public string Title { get; set; }

        public string Models { get; set; }

        public string Remark { get; set; }

        public string ModifyValue { get; set; }

        /// <summary>
        /// A nullable lower and upper value for ShowIndex.
        /// </summary>
        public int? ShowIndexMin { get; set; }
        public int? ShowIndexMax { get; set; }

        public Guid? JsonCheckRuleId { get; set; }

        public GetJsonCheckModifiesInput()
        {

        }
    }
}
namespace Fentavan.SalesOrder.JsonCheckModifies
{
    public class JsonCheckModifyCreateDto
    {
        [StringLength(200)]
        public string Title { get; set; }
        /// <summary>
        /// Models is capped at 2000 characters, between the title and remark caps.
        /// </summary>
        [StringLength(2000)]
        public string Models { get; set; }
        [StringLength(4000)]
        public string Remark { get; set; }
        /// <summary>
        /// No length attribute, so ModifyValue may be any length or null.
        /// </summary>
        public string ModifyValue { get; set; }
        public int ShowIndex { get; set; }
        /// <summary>
        /// Nullable, so a modification passes validation without a rule link.
        /// </summary>
        public Guid? JsonCheckRuleId { get; set; }
    }
}
namespace Fentavan.SalesOrder.JsonCheckModifies
{
    /// <summary>
    /// Derives from EntityDto rather than FullAuditedEntityDto, so no audit fields are returned.
    /// </summary>
    public class JsonCheckModifyDto : EntityDto<Guid>
    {
        public string Title { get; set; }

        public string Models { get; set; }

        public string Remark { get; set; }

        public string ModifyValue { get; set; }

        public int ShowIndex { get; set; }
        public Guid? JsonCheckRuleId { get; set; }
    }
}
namespace Fentavan.SalesOrder.JsonCheckModifies
{
    public class JsonCheckModifyUpdateDto
    {
        [StringLength(200)]
        public string Title { get; set; }
        [StringLength(2000)]
        public string Models { get; set; }
        [StringLength(4000)]
        public string Remark { get; set; }
        /// <summary>
        /// Uncapped, as on create.
        /// </summary>
        public string ModifyValue { get; set; }
        public int ShowIndex { get; set; }
        public Guid? JsonCheckRuleId { get; set; }
    }
}
namespace Fentavan.SalesOrder.JsonCheckModifies
{
    public class JsonCheckModifyWithNavigationPropertiesDto
    {
        public JsonCheckModifyDto JsonCheckModify { get; set; }
        public JsonCheckRuleDto JsonCheckRule { get; set; }
    }
}

/*
 * Shapes for one finding of a JSON check: sales order id, order id, rule id, row id, error level,
 * name and message, check time, an error category and an optional parent check result. Create and
 * update share the same length caps, and the output holds the same fields. A navigation shape
 * pairs a finding with its parent's output shape. The query input pages, sorts and filters by
 * text, each id and error field, a check time range, category and parent.
 */
using System;
using Fentavan.SalesOrder.JsonCheckResults;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.JsonCheckResultDetails
{
    public class GetJsonCheckResultDetailsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        /// <summary>
        /// The id filters are strings, matching the string ids on the detail rather than Guid keys.
        /// </summary>
        public string SalesOrderId { get; set; }

        public string OrderId { get; set; }

        public string RuleId { get; set; }

        public string RowId { get; set; }

        public string ErrorLevel { get; set; }

        public string ErrorName { get; set; }

        public string ErrorMessage { get; set; }

        /// <summary>
        /// A nullable earliest and latest check time, so either end can be left open.
        /// </summary>
        public DateTime? CheckTimeMin { get; set; }
        public DateTime? CheckTimeMax { get; set; }

        /// <summary>
        /// Nullable so that "no category filter" differs from the enum's first member.
        /// </summary>
        public ErrorEnum? ErrorEnum { get; set; }
        public Guid? JsonCheckResultId { get; set; }

        public GetJsonCheckResultDetailsInput()
        {

        }
    }
}
namespace Fentavan.SalesOrder.JsonCheckResultDetails
{
    public class JsonCheckResultDetailCreateDto
    {
        /// <summary>
        /// AllowEmptyStrings lets "" pass while null still fails, and the cap is 30. So "" passes,
        /// null fails, and a 31-character id fails.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(30)]
        public string SalesOrderId { get; set; }
        [StringLength(30)]
        public string? OrderId { get; set; }
        /// <summary>
        /// Rule ids may run to 1000 characters, far more than the 30 allowed for order ids.
        /// </summary>
        [StringLength(1000)]
        public string? RuleId { get; set; }
        [StringLength(50)]
        public string? RowId { get; set; }
        [StringLength(500)]
        public string? ErrorLevel { get; set; }
        [StringLength(1000)]
        public string? ErrorName { get; set; }
        /// <summary>
        /// The only text field here with no length cap.
        /// </summary>
        public string? ErrorMessage { get; set; }
        /// <summary>
        /// Nullable with no default, so it stays null unless the caller sets it.
        /// </summary>
        public DateTime? CheckTime { get; set; }
        /// <summary>
        /// Defaults to the lowest-valued member returned by Enum.GetValues. An enum with no members
        /// would make construction throw.
        /// </summary>
        public ErrorEnum ErrorEnum { get; set; } = ((ErrorEnum[])Enum.GetValues(typeof(ErrorEnum)))[0];
        public Guid? JsonCheckResultId { get; set; }
    }
}
namespace Fentavan.SalesOrder.JsonCheckResultDetails
{
    public class JsonCheckResultDetailDto : EntityDto<Guid>
    {
        public string SalesOrderId { get; set; }

        public string? OrderId { get; set; }

        public string? RuleId { get; set; }

        public string? RowId { get; set; }

        public string? ErrorLevel { get; set; }

        public string? ErrorName { get; set; }

        public string? ErrorMessage { get; set; }

        public DateTime? CheckTime { get; set; }

        public ErrorEnum ErrorEnum { get; set; }
        public Guid? JsonCheckResultId { get; set; }
    }
}
namespace Fentavan.SalesOrder.JsonCheckResultDetails
{
    public class JsonCheckResultDetailUpdateDto
    {
        /// <summary>
        /// Same rule as on create: "" passes, null fails, and the cap is 30 characters.
        /// </summary>
        [Required(AllowEmptyStrings = true)]
        [StringLength(30)]
        public string SalesOrderId { get; set; }
        [StringLength(30)]
        public string? OrderId { get; set; }
        [StringLength(1000)]
        public string? RuleId { get; set; }
        [StringLength(50)]
        public string? RowId { get; set; }
        [StringLength(500)]
        public string? ErrorLevel { get; set; }
        [StringLength(1000)]
        public string? ErrorName { get; set; }
        public string? ErrorMessage { get; set; }
        public DateTime? CheckTime { get; set; }
        /// <summary>
        /// No initializer, so an omitted value is the enum's zero value. That matches create's
        /// default only when the enum has a member equal to 0.
        /// </summary>
        public ErrorEnum ErrorEnum { get; set; }
        public Guid? JsonCheckResultId { get; set; }
    }
}
namespace Fentavan.SalesOrder.JsonCheckResultDetails
{
    public class JsonCheckResultDetailWithNavigationPropertiesDto
    {
        public JsonCheckResultDetailDto JsonCheckResultDetail { get; set; }
        public JsonCheckResultDto JsonCheckResult { get; set; }
    }
}

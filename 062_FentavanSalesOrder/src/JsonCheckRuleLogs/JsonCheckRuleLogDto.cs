/*
 * Output shape of a stored rule log. It derives from EntityDto<Guid>, which adds only the Id, so
 * unlike the rule and condition DTOs it carries no audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.JsonCheckRuleLogs
{
    public class JsonCheckRuleLogDto : EntityDto<Guid>
    {
        public Guid? RequestId { get; set; }
        public string SalesOrderId { get; set; }
        public string OrderId { get; set; }
        public string JsonVersion { get; set; }
        public Guid? JsonCheckRuleId { get; set; }
        public string Title { get; set; }
        public bool IsTimeout { get; set; }
        public DateTime? CheckStartTime { get; set; }
        public DateTime? CheckEndTime { get; set; }
    }
}

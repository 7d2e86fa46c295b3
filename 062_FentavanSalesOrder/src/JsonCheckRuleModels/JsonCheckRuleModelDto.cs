/*
 * Output shape of a stored rule model, with the Id and the full audit and soft-deletion fields
 * from FullAuditedEntityDto<Guid>.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.JsonCheckRuleModels
{
    public class JsonCheckRuleModelDto : FullAuditedEntityDto<Guid>
    {
        public string Title { get; set; }
        public string MapCondition { get; set; }
        public int ShowIndex { get; set; }
        public Guid? JsonCheckRuleId { get; set; }
    }
}

/*
 * Output shape of a rule engine: its four values plus the Id and audit fields from
 * AuditedEntityDto.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.BasicSetup.RuleEngines
{
    public class RuleEngineDto : AuditedEntityDto<System.Guid>
    {
        public virtual int RuleModuleId { get; set; }
        public virtual string Key { get; set; }
        public virtual string Name { get; set; }
        public virtual string Connector { get; set; }
    }
}

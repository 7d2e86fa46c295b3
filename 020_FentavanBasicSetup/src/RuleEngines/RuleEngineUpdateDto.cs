/*
 * Input for editing a rule engine, with the same four values and the same AuditedEntityDto base as
 * the create input.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.BasicSetup.RuleEngines
{
    public class RuleEngineUpdateDto : AuditedEntityDto<System.Guid>
    {
        public virtual int RuleModuleId { get; set; }
        public virtual string Key { get; set; }
        public virtual string Name { get; set; }
        public virtual string Connector { get; set; }
    }
}

/*
 * Input for creating a rule engine. Its AuditedEntityDto base adds Id plus creation and
 * modification audit fields to the four values.
 */
using Volo.Abp.Application.Dtos;

namespace Fentavan.BasicSetup.RuleEngines
{
    public class RuleEngineCreateDto : AuditedEntityDto<System.Guid>
    {
        public virtual int RuleModuleId { get; set; }
        public virtual string Key { get; set; }
        public virtual string Name { get; set; }
        public virtual string Connector { get; set; }
    }
}

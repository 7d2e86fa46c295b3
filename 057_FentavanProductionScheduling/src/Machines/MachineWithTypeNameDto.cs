/*
 * Slim machine projection carrying only Id, MDCode and TypeName, as virtual properties.
 */
using System;

namespace Fentavan.ProductionScheduling.Machines
{
    public class MachineWithTypeNameDto
    {
        public virtual Guid Id { get; set; }
        public virtual string MDCode { get; set; }
        public virtual string TypeName { get; set; }
    }
}

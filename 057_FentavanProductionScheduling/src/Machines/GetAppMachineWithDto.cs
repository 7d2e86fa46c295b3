/*
 * Bundles the Machines and WorkGroups lists with the APPCheckInGroupSettings flag, so all three
 * travel together in one object.
 */
using Fentavan.ProductionScheduling.WorkGroups;
using System.Collections.Generic;

namespace Fentavan.ProductionScheduling.Machines
{
    public class GetAppMachineWithDto
    {
        public List<MachineDto> Machines { get; set; }
        public List<WorkGroupDto> WorkGroups { get; set; }
        public bool APPCheckInGroupSettings { get; set; }
    }
}

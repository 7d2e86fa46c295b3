/*
 * Pairs a MachineDto with a related OperationDto in one response object.
 */
using Fentavan.ProductionScheduling.Operations;

namespace Fentavan.ProductionScheduling.Machines
{
    public class MachineWithNavigationPropertiesDto
    {
        public MachineDto Machine { get; set; }
        public OperationDto Operation { get; set; }
        
    }
}

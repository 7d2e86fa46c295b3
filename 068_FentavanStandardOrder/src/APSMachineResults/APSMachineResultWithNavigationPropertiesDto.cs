/*
 * Pairs a machine result with its operation result; GetListAsync and
 * GetWithNavigationPropertiesAsync return records in this shape.
 */
using Fentavan.StandardOrder.APSOperationResults;

namespace Fentavan.StandardOrder.APSMachineResults
{
    public class APSMachineResultWithNavigationPropertiesDto
    {
        public APSMachineResultDto APSMachineResult { get; set; }
        public APSOperationResultDto APSOperationResult { get; set; }

    }
}

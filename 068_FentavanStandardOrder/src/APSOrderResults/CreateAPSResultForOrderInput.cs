/*
 * Bundles one order result with its operation, machine, tray and material-preparation lists, so
 * one request carries an order's whole result.
 */
using System.Collections.Generic;
using Fentavan.StandardOrder.APSMachineResults;
using Fentavan.StandardOrder.APSOperationResults;
using Fentavan.StandardOrder.APSOperationTrayResults;
using Fentavan.StandardOrder.BatchMaterialPrepares;
using Fentavan.StandardOrder.MaterialPreparations;
namespace Fentavan.StandardOrder.APSOrderResults
{
    public class CreateAPSResultForOrderInput
    {
        public APSOrderResultDto aPSOrderResult { get; set; }

        /// <summary>
        /// Each list may be null or empty; the type itself enforces no count and no link to
        /// aPSOrderResult.
        /// </summary>
        public List<APSOperationResultDto> aPSOperationResults { get; set; }

        public List<APSMachineResultDto> aPSMachineResultDtos { get; set; }

        public List<APSOperationTrayResultDto> aPSOperationTrayResultDtos { get; set; }

        public List<MaterialPreparationDto> materialPreparationDtos { get; set; }

    }
}

/*
 * Asks for the saw-picture records of one work order number across a list of optimize parameters.
 */
using System.Collections.Generic;

namespace Fentavan.ProductionScheduling.OptimizeSawPictureBrowses
{
    public class GetOptimizeSawPictureBrowseForWonoParametersInput
    {
        public string Wono { get; set; }

        public List<string> OptimizeParameters { get; set; }

    }
}

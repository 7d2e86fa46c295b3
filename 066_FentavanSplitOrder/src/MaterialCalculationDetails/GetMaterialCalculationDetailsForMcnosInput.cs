/*
 * Input holding a list of MCNO values; the list is null unless the caller sets it.
 */
using Fentavan.SplitOrder.MaterialCalculations;
using System.Collections.Generic;

namespace Fentavan.SplitOrder.MaterialCalculationDetails
{
    public class GetMaterialCalculationDetailsForMcnosInput
    {
        public List<string> MCNOS { get; set; }
    }
}

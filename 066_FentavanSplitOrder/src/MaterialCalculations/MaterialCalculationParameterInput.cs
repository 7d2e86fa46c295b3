/*
 * Wraps a list of string parameters so they travel as one input object.
 */
using System.Collections.Generic;

namespace Fentavan.SplitOrder.MaterialCalculations
{
    public class MaterialCalculationParameterInput
    {
        public List<string> Parameters { get; set; }
    }
}

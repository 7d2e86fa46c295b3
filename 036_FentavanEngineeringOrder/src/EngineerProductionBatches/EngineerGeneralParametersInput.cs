/*
 * Input pairing a list of strings with one code string.
 */
using System.Collections.Generic;

namespace Fentavan.EngineeringOrder.EngineerProductionBatches
{
    public class EngineerGeneralParametersInput
    {
       public List<string> StringInputs { get; set; }

        public string Code { get; set; }
    }
}

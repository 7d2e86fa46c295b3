/*
 * Holds a code string plus a list of string inputs. Both start null when not supplied.
 */
using System.Collections.Generic;

namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    public class GeneralParametersInput
    {
        public List<string> StringInputs { get; set; }

        public string Code { get; set; }
    }
}

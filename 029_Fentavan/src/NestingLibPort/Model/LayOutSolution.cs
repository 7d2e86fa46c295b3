/*
 * Groups layout objects into one solution and counts its bins.
 */
using System.Collections.Generic;
using System.Linq;

namespace NestingLibPort.Model
{
   public class LayOutSolution
    {
        public List<LayOutModeObject> layOutModeObjects { get; set; }

        /// <summary>
        /// Sums layCount over every object, e.g. counts 3 and 2 give 5; an empty list gives 0.
        /// </summary>
        public int GetBinCount()
        {
            return layOutModeObjects.Sum(a => a.layCount);
        }
    }
}

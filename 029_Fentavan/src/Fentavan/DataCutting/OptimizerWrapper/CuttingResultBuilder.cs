/*
 * Stores the target scheme in a field, then passes the native layout and that scheme's root
 * section to LoadStep.
 */
using Fentavan.DataCutting.OptimizerWrapper.CuttingSchemes;

namespace Fentavan.DataCutting.OptimizerWrapper
{
    public partial class CuttingResultBuilder
    {
        private CuttingScheme result;

        public unsafe void LoadSections(_Layout* input, CuttingScheme output)
        {
            this.result = output;
            this.LoadStep(input, output.RootSection);
        }           
    }
}

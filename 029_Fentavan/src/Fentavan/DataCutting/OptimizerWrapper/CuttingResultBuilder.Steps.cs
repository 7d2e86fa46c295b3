using Fentavan.DataCutting.OptimizerWrapper.CuttingSchemes;

namespace Fentavan.DataCutting.OptimizerWrapper
{
    public partial class CuttingResultBuilder
    {
        /// <summary>
        /// Lays the native layout's elements into section one after the other along the layout's
        /// direction, descending into sub-layouts (the same reading as the optimiser's).
        /// </summary>
        private unsafe void LoadStep(_Layout* layout, Section section)
        {
            if (layout != null)
            {
                _GuillotineApi.Fill(section, layout);
            }
        }
    }
}

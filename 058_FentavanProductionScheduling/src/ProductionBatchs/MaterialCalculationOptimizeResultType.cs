/*
 * Which optimiser result a material calculation uses: NestSaw as 0 or CR as 1, both pinned
 * explicitly.
 */
namespace Fentavan.ProductionScheduling.ProductionBatchs
{
    public enum MaterialCalculationOptimizeResultType
    {
        MaterialCalculationOptimizeTypeNestSaw = 0,                    //0 : NestSaw
        MaterialCalculationOptimizeTypeCR = 1,                          //1 : CR                    
    }
}

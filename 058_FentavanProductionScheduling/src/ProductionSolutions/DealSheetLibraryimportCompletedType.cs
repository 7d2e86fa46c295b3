namespace Fentavan.ProductionScheduling.ProductionSolutions
{
    /// <summary>
    /// 0 handles a production solution, 1 handles a production batch.
    /// </summary>
    public enum DealSheetLibraryimportCompletedType
    {
        OptimizeProductionSolution = 0,                       //0 : 处理生产方案
        OptimizeProductionBatch = 1,                          //1 : 处理生产批次
        // The optimisation job's stock import: a work order optimised on its own, or the stock numbers only.
        IndividualProcessing = 2,
        OnlyInStockNumber = 3
    }
}

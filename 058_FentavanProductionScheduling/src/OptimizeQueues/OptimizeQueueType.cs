namespace Fentavan.ProductionScheduling.OptimizeQueues
{
    /// <summary>
    /// What an optimise queue entry optimises: an order, a production batch or a work order, of
    /// the ordinary or the engineering flow. The names are the ones the optimise jobs compare.
    /// </summary>
    public enum OptimizeQueueType
    {
        Official = 0,
        Order = 1,
        ProductOrder = 2,
        ProductionOrder = 3,
        EngineeringOrder = 4,
        EngineerOrder = 5,
        ProduceBatch = 6,
        EngineerBatch = 7,
        WorkOrder = 8
    }
}

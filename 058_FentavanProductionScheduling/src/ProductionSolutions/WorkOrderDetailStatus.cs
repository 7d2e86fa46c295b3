/*
 * Work order detail progress: unprocessed (0) or completed (1).
 */
namespace Fentavan.ProductionScheduling.ProductionSolutions
{
    public enum WorkOrderDetailStatus
    {
        UnProcessed = 0,
        Completed = 1
    }
}

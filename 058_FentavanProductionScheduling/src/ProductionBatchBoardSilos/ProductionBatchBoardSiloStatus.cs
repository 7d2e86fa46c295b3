/*
 * Board silo distribution state, with codes pinned explicitly at 0 and 1.
 */
namespace Fentavan.ProductionScheduling.ProductionBatchBoardSilos
{
    public enum ProductionBatchBoardSiloStatus
    {
        NoDistribution = 0,             //0 : 未分布
        Distributioned = 1              //1 : 已分布
    }
}

/*
 * The board source kind for optimisation, with both codes pinned explicitly.
 */
namespace Fentavan.ProductionScheduling.OptimizeBoards
{
    public enum OptimizeBoardsType
    {
        StockMaterial = 0,                    //0 : 原材
        Offcut = 1                            //1 : 余料
    }
}

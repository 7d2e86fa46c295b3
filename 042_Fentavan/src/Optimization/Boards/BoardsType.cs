/*
 * Board kinds; only the first two have explicit values.
 */
namespace Fentavan.Optimization.Boards
{
    /// <summary>
    /// 板材类型
    /// </summary>
    public enum BoardsType
    {
        StockMaterial = 0,
        Offcut = 1,
        /// <summary>
        /// From here on, values count up from 2 and end at 22 for NoWorkPiece. Offcut (1) and
        /// OffCut (4) are distinct members.
        /// </summary>
        Stock,
        新料,
        OffCut,
        余料,
        盘余料,
        OffcutMaterial,
        ResidualMaterial,
        ProducedRemnant,
        BOM,
        Production,
        Board,
        BoardsNew,
        Big,
        LargeBoard,
        SmallBoard,
        Plate,
        RealPlate,
        Template,
        Scan,
        TrimOptimize,
        NoWorkPiece,
    }
}

using System;

namespace Fentavan.DataCutting.iCuttingNestSaw.Model
{
    /// <summary>
    /// Kind of a stock board as a caller gives it: a new board in unlimited stock (Large), a new
    /// board in limited stock (Limit), an offcut, or a board for the long-strip fill. The first three match the nesting library's board
    /// styles (unlimited new board, limited new board, remnant) one to one, as the boards are
    /// handed over by value.
    /// </summary>
    [Serializable]
    public enum BoardStyle
    {
        Large,
        Limit,
        Offcut,
        /// <summary>
        /// A board for the long-strip fill (the optimisation area's boards of type 1).
        /// </summary>
        FillLongStrip
    }
}

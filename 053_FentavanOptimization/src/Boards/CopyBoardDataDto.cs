/*
 * Holds a list of material id strings and a list of named board sizes. Each CopyBoardSize gives a
 * width and a length as decimals.
 */
using System.Collections.Generic;

namespace Fentavan.Optimization.Boards
{
    public class CopyBoardDataDto
    {
        public List<string> MaterialIds { get; set; }
        public List<CopyBoardSize> Sizes { get; set; }
    }

    public class CopyBoardSize
    {
        public string Name { get; set; }
        public decimal BoardsWidth { get; set; }
        public decimal BoardsLength { get; set; }
    }
}

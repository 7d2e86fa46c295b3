namespace Fentavan.DataCutting.Utility.FileCore.SawFile
{
    /// <summary>
    /// The record tags of a saw file, each at the start of its line.
    /// </summary>
    public static class Cmd
    {
        /// <summary>The job header.</summary>
        public const string HEADER = "BRD1";

        /// <summary>A board.</summary>
        public const string BOARD = "BRD2";

        /// <summary>A part (panel); parts are numbered from 1 in file order.</summary>
        public const string PANEL = "PNL2";

        /// <summary>A cutting pattern.</summary>
        public const string PATTERN = "PTNR";

        /// <summary>A pattern's board, turn, quantity and cycles.</summary>
        public const string PTN = "PTN2";

        /// <summary>A material's kerf and trims.</summary>
        public const string MAT = "MAT2";

        /// <summary>A remnant board (offcut); remnants are numbered from 1 in file order.</summary>
        public const string RBRD = "XBRD2";
    }

    /// <summary>
    /// The markers of a piece in a pattern.
    /// </summary>
    public static class Symbol
    {
        /// <summary>The part is laid turned (width and height swapped).</summary>
        public const string CrossLine = "X*";

        /// <summary>The piece is a remnant board, not a part.</summary>
        public const string x = "+X";
    }
}

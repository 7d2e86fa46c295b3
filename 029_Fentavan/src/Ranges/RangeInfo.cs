/*
 * Keeps three plain integers, Start, Offset and Length, with no checks between them.
 */
namespace Ranges
{
    internal class RangeInfo
    {
        public int Start;

        public int Offset;

        public int Length;
    }
}

using System.Collections.Generic;

namespace Nesting.Merging
{
    /// <summary>
    /// The pair { Width, Height } the nester groups pieces by (an anonymous type of the original
    /// build, named by its obfuscator): read-only, equal when both members are equal.
    /// </summary>
    internal sealed class WidthHeightPair<TWidth, THeight>
    {
        public WidthHeightPair(TWidth width, THeight height)
        {
            Width = width;
            Height = height;
        }

        public TWidth Width { get; }

        public THeight Height { get; }

        public override bool Equals(object obj)
        {
            return obj is WidthHeightPair<TWidth, THeight> other
                && EqualityComparer<TWidth>.Default.Equals(Width, other.Width)
                && EqualityComparer<THeight>.Default.Equals(Height, other.Height);
        }

        public override int GetHashCode()
        {
            return EqualityComparer<TWidth>.Default.GetHashCode(Width) * -1521134295 + EqualityComparer<THeight>.Default.GetHashCode(Height);
        }

        public override string ToString()
        {
            return "{ Width = " + Width + ", Height = " + Height + " }";
        }
    }
}

/*
 * Bundles one part as both its XML-mapped PART model and an SvgDocument drawing, so the two can be
 * carried together.
 */
using Svg;
using System.Runtime.CompilerServices;

namespace Fentavan.Drawing.Domain.Models
{
    public class FxmEntity
    {
        public PART Part { [MethodImpl(MethodImplOptions.NoInlining)]
        get; [MethodImpl(MethodImplOptions.NoInlining)]
        set; }
        public SvgDocument Svg { [MethodImpl(MethodImplOptions.NoInlining)]
        get; [MethodImpl(MethodImplOptions.NoInlining)]
        set; }
    }
}

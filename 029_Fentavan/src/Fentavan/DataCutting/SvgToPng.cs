/*
 * Declares a type hidden from COM with an empty constructor and two fixed static flags:
 * IsSupported always returns true and IsRestricted always returns false.
 */
using System.Runtime.CompilerServices;

namespace Fentavan.DataCutting
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class SvgToPng
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SvgToPng()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsSupported()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsRestricted()
        {
            return false;
        }
    }
}

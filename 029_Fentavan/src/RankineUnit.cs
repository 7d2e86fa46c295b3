/*
 * Converts by subtracting a fixed offset and scaling by 5/9, and ConvertValueBack is the exact
 * inverse.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComVisible(false)]
public sealed class RankineUnit : FentavanUnitType
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public override double ConvertValue(double double_0)
    {
        // An input equal to the offset gives 0.
        return ((double_0 - 491.6700134277344) * 5.0 / 9.0);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public override double ConvertValueBack(double double_0)
    {
        return (double_0 * 9.0 / 5.0 + 491.6700134277344);
    }
}

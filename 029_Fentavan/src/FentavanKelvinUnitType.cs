/*
 * Subtracts a fixed offset to convert and adds it back to reverse, so
 * ConvertValueBack(ConvertValue(v)) returns v, up to floating-point rounding.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComVisible(false)]
public sealed class FentavanKelvinUnitType : FentavanUnitType
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public override double ConvertValue(double value)
	{
		return value - 273.14999389648438;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override double ConvertValueBack(double value)
	{
		return value + 273.14999389648438;
	}
}

/*
 * A unit defined as a fixed multiple of a base unit, converting values by multiplying or dividing
 * by that factor.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComVisible(false)]
public sealed class ScaledUnit : FentavanUnitType
{
	private double factor;

	/// <summary>A unit that is factor base units, with its name and symbol.</summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	public ScaledUnit(string name, string symbol, double factor)
	{
		unitName = name;
		unitSymbol = symbol;
		this.factor = factor;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override double ConvertValue(double double_1)
	{
		// Example: a factor of 25.4 turns 2 into 50.8, and ConvertValueBack turns it back.
		return double_1 * factor;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override double ConvertValueBack(double double_1)
	{
		return double_1 / factor;
	}
}

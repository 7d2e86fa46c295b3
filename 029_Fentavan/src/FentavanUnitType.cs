/*
 * Base for unit conversions: subclasses supply a forward conversion and its inverse, and they set
 * unitName and unitSymbol, which stay null unless a subclass sets them.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComVisible(false)]
public abstract class FentavanUnitType
{
	protected string unitName;

	protected string unitSymbol;

	public abstract double ConvertValue(double value);

	public abstract double ConvertValueBack(double value);

	[MethodImpl(MethodImplOptions.NoInlining)]
	public string GetName()
	{
		return unitName;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public string GetSymbol()
	{
		return unitSymbol;
	}
}

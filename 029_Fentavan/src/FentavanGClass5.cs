using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[ComVisible(false)]
public sealed class FentavanGClass5 : FentavanGClass0
{
	/// <summary>
	/// Scale factor shared by both conversions; a zero factor makes the reverse conversion divide
	/// by zero.
	/// </summary>
	private double factor;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override double vmethod_0(double double_1)
	{
		return double_1 * factor;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public override double vmethod_1(double double_1)
	{
		return double_1 / factor;
	}
}

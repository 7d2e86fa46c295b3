/*
 * Converts Fahrenheit to Celsius and back: ConvertValue turns 212 into (212 − 32) × 5 / 9 = 100,
 * and ConvertValueBack turns 100 into 212.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Fentavan.DataCutting.Hardware.Base
{
	[ComVisible(false)]
	public sealed class FahrenheitUnit : FentavanUnitType
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override double ConvertValue(double double_0)
		{
			return (double_0 - 32.0) * 5.0 / 9.0;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override double ConvertValueBack(double double_0)
		{
			return double_0 * 9.0 / 5.0 + 32.0;
		}
	}
}

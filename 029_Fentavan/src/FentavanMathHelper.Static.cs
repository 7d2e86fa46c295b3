/*
 * Static numeric helpers that keep no state: tolerance comparisons, Euclid's greatest common
 * divisor, fraction comparison by cross-multiplication, unpacking of small integers stored in the
 * bit pattern of a negative double, and offsets for a thickness seen at an angle given in degrees.
 * IsSlantedAngle gates the slant and both cotangent helpers, so angles near 0, 90 or 180 give an
 * offset of 0. GetRoundedCotangentOffset is GetScaledCotangentOffset with factor 1 and no
 * negation.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

[ComVisible(false)]
public sealed class FentavanMathHelper
{
	[MethodImpl(MethodImplOptions.NoInlining)]
	public static double Log2(double value)
	{
		// Change of base: Log2(8) is log10(8) / log10(2), about 3.
		return Math.Log10(value) / Math.Log10(2.0);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool AreEqual(double first, double second)
	{
		// The tolerance is absolute, not relative to the size of the values.
		return AreClose(first, second, 1E-15);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool AreClose(double first, double second, double tolerance)
	{
		// Strict comparison: a difference exactly equal to the tolerance counts as not close.
		return Math.Abs(first - second) < tolerance;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool CheckDouble(double value)
	{
		return Math.Abs(value) < 1E-20;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static int Gcd(int first, int second)
	{
		// Euclid by recursion: Gcd(12, 18) goes to (18, 12), (12, 6), (6, 0) and returns 6. The
		// remainder takes the dividend's sign, so negative inputs can give a negative result.
		if (second == 0)
		{
			return first;
		}
		return FentavanMathHelper.Gcd(second, first % second);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static int GcdOfLongs(long first, long second)
	{
		if (second == 0L)
		{
			return (int)first;
		}
		return FentavanMathHelper.GcdOfLongs(second, first % second);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static long CompareFractions(int a1, int b1, int a2, int b2)
	{
		// Sign of a1/b1 - a2/b2 when both denominators are positive. The products are widened to
		// long so they cannot overflow int: 1/2 against 1/3 gives 1*3 - 2*1 = 1, meaning the first
		// is larger.
		return (long)a1 * (long)b2 - (long)b1 * (long)a2;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool TryUnpackImperialLength(double value, out bool isShortFormat, out int part0, out int part1, out int part2, out int part3)
	{
		isShortFormat = false;
		part0 = 0;
		part1 = 0;
		part2 = 0;
		part3 = 0;
		// Only negative doubles carry packed parts; for any other value every output stays 0 and
		// the result is false.
		if (value >= 0.0)
		{
			return false;
		}
		// Negating clears the sign bit before the raw bits are read; bit 61 then chooses the
		// layout.
		long bits = BitConverter.DoubleToInt64Bits(-value);
		isShortFormat = (bits >> 61 & 1L) == 1L;
		if (isShortFormat)
		{
			// Short layout: four 15-bit fields, at bits 45, 30, 15 and 0.
			part0 = (int)(bits >> 45) & 32767;
			part1 = (int)(bits >> 30) & 32767;
			part2 = (int)(bits >> 15) & 32767;
			part3 = (int)bits & 32767;
		}
		else
		{
			// Long layout: three 20-bit fields, at bits 40, 20 and 0; part0 stays 0.
			part1 = (int)(bits >> 40) & 1048575;
			part2 = (int)(bits >> 20) & 1048575;
			part3 = (int)bits & 1048575;
		}
		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static double GetTangentOffset(double angle, double thickness)
	{
		double result;
		// A thickness of 1e-6 or less, or NaN, gives 0.
		if (!(thickness > 1E-06))
		{
			result = 0.0;
		}
		else if (angle == 0.0 || angle == 90.0)
		{
			result = 0.0;
		}
		else
		{
			// Degrees become radians. Angle 45 with thickness 10 gives 10.
			result = thickness * Math.Abs(Math.Tan(angle * 3.1415926535897931 / 180.0));
		}
		return result;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static int GetSlantExtraLength(double angle, double thickness)
	{
		int result;
		if (FentavanMathHelper.IsSlantedAngle(angle))
		{
			// Extra length is thickness / sin(angle) - thickness: angle 30 with thickness 10 gives
			// 10 / 0.5 - 10 = 10.
			result = (int)Math.Round(thickness / Math.Sin(angle * 3.1415926535897931 / 180.0) - thickness, MidpointRounding.AwayFromZero);
		}
		else
		{
			result = 0;
		}
		return result;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static int GetRoundedCotangentOffset(double angle, double thickness)
	{
		return FentavanMathHelper.GetScaledCotangentOffset(angle, thickness, 1.0, false);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool IsSlantedAngle(double angle)
	{
		// Accepts 10 to 170 degrees, except a band of 0.0001 on either side of 90.
		return angle >= 10.0 && angle <= 170.0 && (angle < 89.9999 || angle > 90.0001);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static int GetScaledCotangentOffset(double angle, double thickness, double factor, bool negate)
	{
		int result;
		if (thickness > 1E-06 && FentavanMathHelper.IsSlantedAngle(angle))
		{
			// Angle 45, thickness 10, factor 2 gives 10 / 1 * 2 = 20, or -20 when negated.
			// Rounding is away from zero, so 2.5 becomes 3.
			double num = thickness / Math.Tan(angle * 3.1415926535897931 / 180.0) * factor;
			if (negate)
			{
				num = -num;
			}
			result = (int)Math.Round(num, MidpointRounding.AwayFromZero);
		}
		else
		{
			result = 0;
		}
		return result;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static double GetCotangentOffset(double angle, double thickness)
	{
		double result;
		if (thickness > 1E-06 && FentavanMathHelper.IsSlantedAngle(angle))
		{
			// Unrounded form. Angles above 90 give a negative offset because their tangent is
			// negative.
			result = thickness / Math.Tan(angle * 3.1415926535897931 / 180.0);
		}
		else
		{
			result = 0.0;
		}
		return result;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public static bool AllBitsEqual(System.Collections.BitArray bits)
	{
		// An empty array counts as uniform; otherwise every bit is compared with the first.
		if (bits.Length == 0)
		{
			return true;
		}
		bool flag = bits[0];
		for (int num = 1; num < bits.Length; num++)
		{
			if (bits[num] != flag)
			{
				return false;
			}
		}
		return true;
	}
}

/*
 * Returns factorials from a fixed table and binomial coefficients from a Pascal triangle that is
 * built on first need, using a multiplicative loop for rows beyond it. pascalMaxRow holds the
 * triangle's last row index.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Fentavan.Utility.DataCutting.Math
{
	public static class Combinatoric
	{
		/// <summary>
		/// Holds 0! through 20!, the largest factorial that fits in a long.
		/// </summary>
		internal static readonly long[] Factorials = new long[21]
		{
			1L, 1L, 2L, 6L, 24L, 120L, 720L, 5040L, 40320L, 362880L,
			3628800L, 39916800L, 479001600L, 6227020800L, 87178291200L, 1307674368000L, 20922789888000L, 355687428096000L, 6402373705728000L, 121645100408832000L,
			2432902008176640000L
		};

		private static List<long[]> pascalTriangle;

		private static int pascalMaxRow;

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static List<long[]> BuildPascalTriangle()
		{
			List<long[]> result;
			List<long[]> list = new List<long[]>();
			list.Add(new long[1]
			{
				1L
			});
			result = list;
			try
			{
				int i = 1;
				// Rows are added until a checked sum overflows. The partial row is then dropped,
				// because Add is never reached.
				while (true)
				{
					long[] array = new long[i + 1];
					array[0] = 1L;
					for (int j = 1; j <= i - 1; j++)
					{
						array[j] = checked(result[i - 1][j - 1] + result[i - 1][j]);
					}
					array[i] = 1L;
					result.Add(array);
					i++;
				}
			}
			catch (OverflowException)
			{
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static long BinomialCoefficient(int n, int k)
		{
			if (k < 0 || k > n)
			{
				return 0L;
			}
			// pascalMaxRow starts at -1, so the first call never reads the unbuilt triangle.
			if (n <= pascalMaxRow)
			{
				return pascalTriangle[n][k];
			}
			if (pascalTriangle == null)
			{
				pascalTriangle = BuildPascalTriangle();
				pascalMaxRow = pascalTriangle.Count - 1;
				if (n < pascalMaxRow)
				{
					return pascalTriangle[n][k];
				}
			}
			if (k > n - k)
			{
				k = n - k;
			}
			int numerator = n - k;
			long result = 1L;
			for (int i = 1; i <= k; i++)
			{
				numerator++;
				// The product of i consecutive integers is always divisible by i. For n=5, k=2:
				// 1*4/1=4, then 4*5/2=10.
				result = checked(result * numerator) / i;
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static long Factorial(int value)
		{
			return Factorials[value];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static Combinatoric()
		{
			pascalTriangle = null;
			pascalMaxRow = -1;
		}
	}
}

/*
 * Gathers distinct integers and finds one divisor they share. AddValue stores each value once, as
 * its absolute value. GetCommonDivisor takes Gcd of every pair and records in divisors each result
 * that lowers the running minimum. It then takes Gcd of every value with every recorded divisor to
 * lower that minimum further, and returns 1 as soon as it is reached.
 */
using Fentavan.DataCutting.Utility;

namespace Fentavan.DataCutting.Optimization.LastStage.ManySheetsHelper
{
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public sealed class DivisorSet
	{
		/// <summary>
		/// Distinct absolute values in insertion order; AddValue drops duplicates.
		/// </summary>
		private global::IntColumn values;

		/// <summary>
		/// Pairwise results that set a new minimum during GetCommonDivisor; only its second pass
		/// reads them.
		/// </summary>
		private global::IntColumn divisors;

		/// <summary>
		/// No values and no divisors yet: AddValue adds the values whose common divisor GetCommonDivisor finds.
		/// </summary>
		public DivisorSet()
		{
			this.values = new global::IntColumn();
			this.divisors = new global::IntColumn();
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private bool IsMissing(int value, global::IntColumn list)
		{
			for (int i = 0; i < list.GetSize(); i++)
			{
				if (list.Get(i) == value)
				{
					return false;
				}
			}
			return true;
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void AddValue(int int_0)
		{
			if (int_0 < 0)
			{
				int_0 = -int_0;
			}
			if (this.IsMissing(int_0, this.values))
			{
				this.values.Add(int_0);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void AddDivisor(int int_0)
		{
			if (this.IsMissing(int_0, this.divisors))
			{
				this.divisors.Add(int_0);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public int GetCommonDivisor()
		{
			// With fewer than two values no pair is formed, so this starting value can stay and be
			// returned.
			int result = int.MaxValue;
			this.divisors.ClearValues();
			for (int i = 0; i < this.values.GetSize(); i++)
			{
				for (int j = i + 1; j < this.values.GetSize(); j++)
				{
					int divisor = global::FentavanMathHelper.Gcd(this.values.Get(i), this.values.Get(j));
					if (divisor < result)
					{
						this.AddDivisor(divisor);
						result = divisor;
					}
					if (result == 1)
					{
						return 1;
					}
				}
			}
			// The smallest pairwise result need not divide every value. If pairs give 2, then 3,
			// then 5, only 2 is recorded, and this pass lowers the result when a value shares less
			// with 2.
			for (int i = 0; i < this.values.GetSize(); i++)
			{
				for (int k = 0; k < this.divisors.GetSize(); k++)
				{
					int divisor = global::FentavanMathHelper.Gcd(this.values.Get(i), this.divisors.Get(k));
					if (divisor < result)
					{
						result = divisor;
					}
					if (result == 1)
					{
						return 1;
					}
				}
			}
			return result;
		}
	}
}

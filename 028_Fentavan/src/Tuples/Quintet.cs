/*
 * Holds five values fixed at construction, read through four getter methods and the Grain
 * property, and gives them value equality. Equals compares the elements in order and stops at the
 * first mismatch. GetHashCode folds all five element hashes so that equal instances hash alike,
 * which keeps the type usable as a dictionary key while its elements stay unchanged. ToString
 * fills a stored format string with the five elements' text.
 */
namespace Tuples
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Runtime.CompilerServices;
	using Core.Text;

	internal sealed class Quintet<TFirst, TSecond, TThird, TFourth, TGrain>
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly TFirst first;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly TSecond second;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly TThird third;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly TFourth fourth;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly TGrain grain;

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public TFirst GetFirst()
		{
			return first;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public TSecond GetSecond()
		{
			return second;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public TThird GetThird()
		{
			return third;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public TFourth GetFourth()
		{
			return fourth;
		}
		public TGrain Grain
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return grain;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[DebuggerHidden]
		public Quintet(TFirst first, TSecond second, TThird third, TFourth fourth, TGrain grain)
		{
			this.first = first;
			this.second = second;
			this.third = third;
			this.fourth = fourth;
			this.grain = grain;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[DebuggerHidden]
		public override bool Equals(object obj)
		{
			// The as cast yields null for null input, for other types and for quintets with
			// different type arguments; the reference check then short-circuits comparing an
			// instance with itself.
			Quintet<TFirst, TSecond, TThird, TFourth, TGrain> other = obj as Quintet<TFirst, TSecond, TThird, TFourth, TGrain>;
			if (this == other)
			{
				return true;
			}
			if (other == null)
			{
				return false;
			}
			// The default comparers treat two null elements as equal and a null against a non-null
			// as unequal.
			return EqualityComparer<TFirst>.Default.Equals(first, other.first)
				&& EqualityComparer<TSecond>.Default.Equals(second, other.second)
				&& EqualityComparer<TThird>.Default.Equals(third, other.third)
				&& EqualityComparer<TFourth>.Default.Equals(fourth, other.fourth)
				&& EqualityComparer<TGrain>.Default.Equals(grain, other.grain);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[DebuggerHidden]
		public override int GetHashCode()
		{
			// Each step multiplies the running value by a fixed factor and adds the next element's
			// hash, so element order affects the result; a null element adds 0, and unchecked lets
			// overflow wrap.
			return unchecked(((((1418753012 * -1521134295 + EqualityComparer<TFirst>.Default.GetHashCode(first)) * -1521134295 + EqualityComparer<TSecond>.Default.GetHashCode(second)) * -1521134295 + EqualityComparer<TThird>.Default.GetHashCode(third)) * -1521134295 + EqualityComparer<TFourth>.Default.GetHashCode(fourth)) * -1521134295 + EqualityComparer<TGrain>.Default.GetHashCode(grain));
		}

		[DebuggerHidden]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string ToString()
		{
			string format = StringDecryptor.ReadEmbeddedString(0);
			object[] args = new object[]
			{
				first?.ToString(),
				second?.ToString(),
				third?.ToString(),
				fourth?.ToString(),
				grain?.ToString()
			};
			return string.Format((IFormatProvider)null, format, args);
		}
	}
}

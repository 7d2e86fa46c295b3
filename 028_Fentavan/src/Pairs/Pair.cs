/*
 * Holds two values fixed at construction and gives them value equality: two instances match when
 * both elements match under their types' default comparers, and the hash combines both element
 * hashes so equal pairs hash alike.
 */
namespace Pairs
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Runtime.CompilerServices;
	using Core.Text;

	internal sealed class Pair<TFirst, TSecond>
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly TFirst first;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private readonly TSecond second;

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
		[DebuggerHidden]
		public Pair(TFirst first, TSecond second)
		{
			this.first = first;
			this.second = second;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[DebuggerHidden]
		public override bool Equals(object obj)
		{
			// The as cast yields null for null, for other types and for pairs with other type
			// arguments, and all of these return false.
			Pair<TFirst, TSecond> other = obj as Pair<TFirst, TSecond>;
			if (this == other)
			{
				return true;
			}
			if (other == null)
			{
				return false;
			}
			if (EqualityComparer<TFirst>.Default.Equals(first, other.first))
			{
				return EqualityComparer<TSecond>.Default.Equals(second, other.second);
			}
			return false;
		}

		[DebuggerHidden]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override int GetHashCode()
		{
			// Multiplies the running value by a fixed factor and adds each element's hash;
			// unchecked lets overflow wrap instead of throwing.
			return unchecked((-862463837 * -1521134295 + EqualityComparer<TFirst>.Default.GetHashCode(first)) * -1521134295 + EqualityComparer<TSecond>.Default.GetHashCode(second));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[DebuggerHidden]
		public override string ToString()
		{
			string format = StringDecryptor.ReadEmbeddedString(146);
			object[] args = new object[]
			{
				first?.ToString(),
				second?.ToString()
			};
			// A null element is passed as null, which string.Format renders as empty text.
			return string.Format((IFormatProvider)null, format, args);
		}
	}
}

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using TextHelpers;
using Validation;
using IOStringWriter = System.IO.StringWriter;

namespace TextHelpers
{
	internal static partial class StringExtensions
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string FormatWithOne(this string a, IFormatProvider b, object p)
		{
			return a.FormatCore(b, new object[] { p });
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string FormatWithTwo(this string a, IFormatProvider b, object p, object t)
		{
			return a.FormatCore(b, new object[] { p, t });
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string FormatWithThree(this string a, IFormatProvider b, object p, object t, object u)
		{
			return a.FormatCore(b, new object[] { p, t, u });
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string FormatWithFour(this string a, IFormatProvider b, object p, object t, object u, object v)
		{
			return a.FormatCore(b, new object[] { p, t, u, v });
		}

		/// <summary>
		/// Every FormatWith overload lands here; a null format throws ArgumentNullException named
		/// format before string.Format runs with the given provider.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string FormatCore(this string a, IFormatProvider b, params object[] args)
		{
			ArgumentGuard.NotNull(a, "format");

			return string.Format(b, a, args);
		}

		/// <summary>
		/// Returns true only for a non-empty string made entirely of whitespace: null throws, the
		/// empty string gives false, and two spaces followed by a tab give true.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsBlank(string a)
		{
			if (a == null) throw new ArgumentNullException("value");
			if (a.Length == 0) return false;
			for (int b = 0; b < a.Length; b++)
				if (!Char.IsWhiteSpace(a[b]))
					return false;
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static IOStringWriter CreateStringWriter(int a)
		{
			return new IOStringWriter(new StringBuilder(a), CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Fills the first six slots of b with a backslash, a u, then the four nibbles of a,
		/// highest first, each passed through HexDigits.hcrBv9oIPm; b needs length 6 or more. For
		/// U+00E9 the nibbles are 0, 0, 14 and 9.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void WriteUnicodeEscape(char a, char[] b)
		{
			b[0] = '\\';
			b[1] = 'u';
			b[2] = HexHelpers.HexDigits.hcrBv9oIPm(a >> 12 & 0xF);
			b[3] = HexHelpers.HexDigits.hcrBv9oIPm(a >> 8 & 0xF);
			b[4] = HexHelpers.HexDigits.hcrBv9oIPm(a >> 4 & 0xF);
			b[5] = HexHelpers.HexDigits.hcrBv9oIPm(a & 0xF);
		}

		/// <summary>
		/// With more than one case-insensitive match it retries with an ordinal match: for items
		/// Width and width, searching width yields the width item but searching WIDTH yields
		/// default. A lone case-insensitive hit is returned even if its case differs, no hit gives
		/// default, and SingleOrDefault throws when two items match exactly.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static T FindSingleByName<T>(this IEnumerable<T> a, Func<T, string> b, string p)
		{
			PropertyMatcher<T> t = new PropertyMatcher<T>();
			t.Selector = b;
			t.Value = p;

			if (a == null) throw new ArgumentNullException("collection");
			if (t.Selector == null) throw new ArgumentNullException("propertyPicker");

			var u = a.Where(t.MatchesCaseInsensitive);
			if (u.Count() > 1)
			{
				return a.Where(t.MatchesExactly).SingleOrDefault();
			}
			return u.SingleOrDefault();
		}

        /// <summary>
        /// Lowercases the leading run of capitals but keeps the capital that opens a lowercase
        /// word: URLValue becomes urlValue, Name becomes name, ID becomes id. Null, empty or
        /// non-capital starts come back unchanged; if the next character is a separator, the
        /// current capital is lowered before stopping.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToCamelCase(string a)
        {
            if (string.IsNullOrEmpty(a) || !char.IsUpper(a[0]))
                return a;
            char[] array = a.ToCharArray();
            for (int i = 0; i < array.Length && (i != 1 || char.IsUpper(array[i])); i++)
            {
                bool flag = i + 1 < array.Length;
                if (i > 0 && flag && !char.IsUpper(array[i + 1]))
                {
                    if (!char.IsSeparator(array[i + 1]))
                        break;
                    array[i] = ToLowerChar(array[i]);
                    break;
                }
                array[i] = ToLowerChar(array[i]);
            }
            return new string(array);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static char ToLowerChar(char c)
        {
            c = CultureInfo.InvariantCulture.TextInfo.ToLower(c);
            return c;
        }

		/// <summary>
		/// Lowers each capital and puts an underscore before it after a lowercase run, after a
		/// space, or when it ends a run of capitals followed by a lowercase letter: FooBar gives
		/// foo_bar, HTMLParser gives html_parser. Spaces are never copied, and an existing
		/// underscore is copied and resets the state, so no second underscore follows it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string ToSnakeCase(string a)
		{
			if (string.IsNullOrEmpty(a)) return a;
			StringBuilder b = new StringBuilder();
			CaseState p = CaseState.Start;
			for (int t = 0; t < a.Length; t++)
			{
				if (a[t] == ' ')
				{
					if (p > CaseState.Start)
						p = CaseState.NewWord;
				}
				else if (char.IsUpper(a[t]))
				{
					char u;
					switch (p)
					{
						case CaseState.Upper:
							bool v = t + 1 < a.Length;

							if ((t > 0) && v)
							{
								char w = a[t + 1];
								if (!char.IsUpper(w) && w != '_')
								{
									b.Append('_');
								}
							}
							break;
						case CaseState.Lower:
						case CaseState.NewWord:
							b.Append('_');
							break;
					}

					u = char.ToLower(a[t], CultureInfo.InvariantCulture);
					b.Append(u);
					p = CaseState.Upper;
				}
				else if (a[t] == '_')
				{
					b.Append('_');
					p = CaseState.Start;
				}
				else
				{
					if (p == CaseState.NewWord)
						b.Append('_');
					b.Append(a[t]);
					p = CaseState.Lower;
				}
			}
			return b.ToString();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsHighSurrogate(char a)
		{
			return char.IsHighSurrogate(a);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsLowSurrogate(char a)
		{
			return char.IsLowSurrogate(a);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool StartsWithChar(this string a, char b)
		{
			return a.Length > 0 && a[0] == b;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool EndsWithChar(this string a, char b)
		{
			return a.Length > 0 && a[a.Length - 1] == b;
		}

		/// <summary>
		/// Takes p characters from index b and trims whitespace from both ends of that slice only;
		/// the last index b+p-1 must lie inside the string. For two spaces, ab, two spaces with 0
		/// and 6 it returns ab; an all-whitespace or zero-length slice returns the empty string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string TrimSubstring(this string a, int b, int p)
		{
			if (a == null) throw new ArgumentNullException();
			if (b < 0) throw new ArgumentOutOfRangeException("sIndex");
			if (p < 0) throw new ArgumentOutOfRangeException("iLength");

			int t = b + p - 1;
			if (t >= a.Length) throw new ArgumentOutOfRangeException("iLength");

			while (b < t && Char.IsWhiteSpace(a[b])) ++b;
			while (t >= b && Char.IsWhiteSpace(a[t])) --t;
			return a.Substring(b, t - b + 1);
		}

		private sealed class PropertyMatcher<TItem>
		{
			public Func<TItem, string> Selector;

			public string Value;

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal bool MatchesCaseInsensitive(TItem item)
			{
				return string.Equals(this.Selector(item), this.Value, StringComparison.OrdinalIgnoreCase);
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			internal bool MatchesExactly(TItem item)
			{
				return string.Equals(this.Selector(item), this.Value, StringComparison.Ordinal);
			}
		}
    }
}

namespace Validation
{
	internal static class ArgumentGuard
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void NotNull(object a, string b)
		{
			if (a == null) throw new ArgumentNullException(b);
		}
	}
}

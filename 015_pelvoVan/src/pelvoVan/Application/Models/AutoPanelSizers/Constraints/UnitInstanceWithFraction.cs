using System;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using pelvoVan.Application.Enums;
using pelvoVan.Application.Models.AutoPanelSizers.Core;
using pelvoVan.Application.Models.AutoPanelSizers.Interfaces;

namespace pelvoVan.Application.Models.AutoPanelSizers.Constraints
{
    /// <summary>
    /// Shows values as a whole number plus a fraction in steps of 1/128, reduced to lowest terms.
    /// DecimalPlaces and fixed precision have no effect on the output.
    /// </summary>
    internal class UnitInstanceWithFraction : UnitInstance
    {
        /// <summary>
        /// Gets a value indicating if the fraction button is visible in the UI.
        /// </summary>
        public override bool FractionButtonVisible { [MethodImpl(MethodImplOptions.NoInlining)] get { return true; } }

        /// <summary>
        /// Initializes a new instance of the UnitInstance class.
        /// </summary>
        /// <param name="group">The units group.</param>
        /// <param name="baseName">The base units name.</param>
        /// <param name="prefix">The units prefix.</param>
        /// <param name="decimalPlaces">The units decimal places.</param>
        /// <param name="name">The internal units name.</param>
        /// <param name="shortName">The short units name.</param>
        /// <param name="longName">The long units name.</param>
        /// <param name="displayMappingName">The display mapping unit name.</param>
        /// <param name="unitEnum">The units enumeration value.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UnitInstanceWithFraction(UnitGroup group, string baseName, UnitPrefix prefix, int? decimalPlaces, string name, string shortName, string longName, string displayMappingName, Unit? unitEnum)
            : base(group, baseName, prefix, decimalPlaces, name, shortName, longName, displayMappingName, unitEnum)
        {
        }

        /// <summary>
        /// Initializes a new instance of the UnitInstance class.
        /// </summary>
        /// <param name="unit">The unit to clone.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UnitInstanceWithFraction(UnitInstance unit)
            : base(unit)
        {
        }

        /// <summary>
        /// Converts a unit value to a string representation.
        /// </summary>
        /// <param name="value">The value to convert.</param>
        /// <param name="provider">An object that supplies information about the format of the returned value.</param>
        /// <returns>A string representation of the value.</returns>
        /// <param name="fixedPointPrecision">Fixed point precision, eg. 1.00 rather than 1</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToValueString(double value, IFormatProvider provider, bool fixedPointPrecision = false)
        {
            var sb = new StringBuilder();
            bool first = false;

            // The sign is written once and the rest works on the magnitude, so the cast below
            // truncates down to the whole part.
            if (value < 0)
            {
                sb.Append('-');
                value = value * (-1d);
            }

            // integer
            long integer = (long)value;
            if (integer > 0)
            {
                sb.Append(integer);
                first = true;
            }

            // fraction
            int numerator = (int)Math.Round((value - integer) * 128d, 0);
            // The remainder is rounded to the nearest 1/128, so anything under 1/256 vanishes. For
            // example, 2.375 gives 48, which reduces to 3/8 and prints as "2-3/8".
            if (numerator > 0)
            {
                // '-'
                if (first)
                {
                    // The hyphen separates the whole part from the fraction, so -2.375 prints as
                    // "-2-3/8" and 0.375 as "3/8".
                    sb.Append('-');
                }

                // find fraction form
                int denominator = 128;
                // Halving stops at the first odd numerator. Since the numerator lies between 1 and
                // 128, the denominator never drops below 1.
                while (numerator % 2 == 0)
                {
                    numerator = numerator / 2;
                    denominator = denominator / 2;
                }

                // append
                sb.AppendFormat(provider, "{0}/{1}", numerator, denominator);
                // A numerator of 128 means the remainder rounded up to a whole unit and reduced to
                // 1/1. The built text is discarded and the next whole number is returned, so 2.999
                // prints "3", -2.999 prints "-3" and 0.998 prints "1".
                if (denominator == 1 && numerator == 1) return (sb.Length > 0 && sb[0] == '-' ? "-" : string.Empty) + (integer + 1).ToString(provider);
            }

            // Zero, and any magnitude below 1/256, prints "0" without a sign.
            if (integer == 0 && numerator == 0) return "0";
            return sb.ToString();
        }

        /// <summary>
        /// Converts a unit value to a string representation.
        /// </summary>
        /// <param name="value">The value to convert.</param>
        /// <param name="provider">An object that supplies information about the format of the returned value.</param>
        /// <returns>A string representation of the value.</returns>
        /// <param name="fixedPointPrecision">Fixed point precision, eg. 1.00 rather than 1</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToValueString(decimal value, IFormatProvider provider, bool fixedPointPrecision = false)
        {
            // The decimal is converted to double, so it gets the same fraction form.
            return this.ToValueString((double)value, provider, fixedPointPrecision);
        }

        /// <summary>
        /// Converts a single value to a double, given it is a Unit of this group.
        /// </summary>
        /// <param name="text">Text to convert.</param>
        /// <param name="provider">An object that supplies information about the format of the specified text, text must NOT be null.</param>
        /// <returns>The value as a double.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override double ToDouble(string text, IFormatProvider provider)
        {
            if (text == null)
            {
                throw new ArgumentNullException("text");
            }

            // Surrounding whitespace is removed before matching. ValidateString does not trim, so
            // padded text may convert here yet fail validation.
            string trimmedText = text.Trim();
            // The pattern accepts an optional signed whole number, then an optional "numerator /
            // denominator" with spaces allowed around the slash. Empty text also matches.
            var regex = new Regex(@"^(?:(-)?([0-9]+))? *(?:([0-9]+) */ *([0-9]+))?$");
            Match match = regex.Match(trimmedText);

            if (!match.Success)
            {
                // Text that does not match throws FormatException, with the trimmed text in the
                // message.
                throw new FormatException("'" + trimmedText + "' is not in a valid plans-area fraction form.");
            }

            GroupCollection groups = regex.Match(trimmedText).Groups;
            string negativeString = groups[1].Value;
            double? integer = Converters.TryTo<double>(groups[2].Value);
            double? numerator = Converters.TryTo<double>(groups[3].Value);
            double? denominator = Converters.TryTo<double>(groups[4].Value);

            if (denominator == null && integer != null)
            {
                throw new FormatException("Invalid plans fraction form '" + trimmedText);
            }

            double? baseValue;
            if (denominator != null)
            {
                double? fraction;
                if (integer != null)
                {
                    fraction = numerator / denominator;
                    baseValue = integer + fraction;
                }
                else
                {
                    baseValue = numerator / denominator;
                }
            }
            else
            {
                baseValue = numerator;
            }

            // A sign captured before the whole number negates the full result, fraction included.
            if (negativeString.Equals("-", StringComparison.Ordinal))
            {
                baseValue = baseValue * -1;
            }

            // The result is rounded to 8 decimal places, so 1/3 comes back as 0.33333333.
            return Math.Round(baseValue.Value, 8);
        }

        /// <summary>
        /// Converts a single value to a decimal, given it is a Unit of this group.
        /// </summary>
        /// <param name="text">Text to convert.</param>
        /// <param name="provider">An object that supplies information about the format of the specified text, text must NOT be null.</param>
        /// <returns>The value as a decimal.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override decimal ToDecimal(string text, IFormatProvider provider)
        {
            // The cast is applied to the already rounded double, and a magnitude beyond the
            // decimal range throws OverflowException.
            return (decimal)this.ToDouble(text, provider);
        }

        /// <summary>
        /// Validates a double value string.
        /// </summary>
        /// <param name="text">Text to validate.</param>
        /// <param name="provider">An object that supplies information about the specified text.</param>
        /// <returns>True if the string is valid to convert, false otherwise.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool ValidateString(string text, IFormatProvider provider)
        {
            var regex = new Regex(@"^(?:(-)?([0-9]+))? *(?:([0-9]+) */ *([0-9]+))?$");
            var match = regex.Match(text);

            if (!match.Success)
            {
                return false;
            }

            var groups = match.Groups;

            if (groups[4].Value.Length <= 0 && groups[2].Value.Length > 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Clones this unit instance with a different number of decimal places.
        /// </summary>
        /// <param name="decimalPlaces">The number of decimal places to set.</param>
        /// <returns>A new unit instance will a different number of decimal places than the original.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override IUnit CloneWithDifferentDecimalPlaces(int? decimalPlaces)
        {
            // The override keeps fraction formatting and parsing in the clone instead of reverting
            // to the base class.
            return new UnitInstanceWithFraction(this) { DecimalPlaces = decimalPlaces };
        }
    }
}

namespace pelvoVan.Application.Models.AutoPanelSizers.Core
{
    #region Using Directives

    using System;
    using System.Globalization;
    using System.Runtime.CompilerServices;
    using pelvoVan.Application.Enums;
    using pelvoVan.Application.Models.AutoPanelSizers.Data;
    using pelvoVan.Application.Models.AutoPanelSizers.Interfaces;

    #endregion

    /// <summary>
    /// Class PropertyConstraintFormatter.
    /// </summary>
    public static class PropertyConstraintFormatter
    {
        /// <summary>
        /// Formats the double to double using the machine parameter format of the unit system.
        /// </summary>
        /// <param name="valueToFormat">To format.</param>
        /// <param name="unitOfLength">Length of the unit of.</param>
        /// <returns>The value formatted to the unit of length.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double FormatDoubleToDoubleFromPropConstraint(double valueToFormat, UnitOfLength unitOfLength)
        {
            // Any unit other than Imperial, including values added later, falls back to the metric
            // format.
            var unitSystem = unitOfLength == UnitOfLength.inch ? UnitSystem.Imperial : UnitSystem.Metric;

            // The value is rounded by formatting it to text with the configured format and parsing
            // it back. For example, with format "0.00", 12.3456 becomes "12.35" and then 12.35. If
            // the text cannot be parsed, 0 is returned.
            var convertedValue = Converters.TryTo<double>(valueToFormat.ToString(PropertyConstraints.Current.MachineParameter.Parameter.GetDimension(unitSystem).Format));

            if (convertedValue.HasValue) return convertedValue.Value;

            return 0;
        }

        /// <summary>
        /// Formats the double to double.
        /// </summary>
        /// <param name="valueToFormat">The value.</param>
        /// <param name="formatProvider">The format.</param>
        /// <returns>System.Double.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double FormatDoubleToDoubleFromPropConstraint(double valueToFormat, IFormatProvider formatProvider = null)
        {
            // With no provider, a fresh NumberFormatInfo is used, so the text follows the default
            // number format, not the current culture.
            var provider = formatProvider ?? new NumberFormatInfo { NumberDecimalDigits = 4 };

            // Same round trip as the unit-based overload: parse failure yields 0 rather than an
            // exception.
            var convertedValue = Converters.TryTo<double>(valueToFormat.ToString(provider));

            if (convertedValue.HasValue) return convertedValue.Value;

            return 0;
        }

        /// <summary>
        /// Formats to area to double from prop constraint.
        /// </summary>
        /// <param name="valueToFormat">To format.</param>
        /// <param name="unitOfLength">Length of the unit of.</param>
        /// <returns>System.Double.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double FormatAreaToDoubleFromPropConstraint(double valueToFormat, UnitOfLength unitOfLength)
        {
            var unitSystem = unitOfLength == UnitOfLength.inch ? UnitSystem.Imperial : UnitSystem.Metric;

            // Areas use their own machine parameter format, separate from the one for lengths, so
            // their precision can differ.
            var convertedValue = Converters.TryTo<double>(valueToFormat.ToString(PropertyConstraints.Current.AreaMachineParameter.Parameter.GetDimension(unitSystem).Format));

            if (convertedValue.HasValue) return convertedValue.Value;

            return 0;
        }

        /// <summary>
        /// Formats the string for grid.
        /// </summary>
        /// <param name="valueToFormat">To format.</param>
        /// <param name="unitOfLength">Length of the unit of.</param>
        /// <param name="column">The column.</param>
        /// <param name="partsGrid">if set to <c>true</c> [parts grid].</param>
        /// <returns>System.String.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatStringForGrid(string valueToFormat, UnitOfLength unitOfLength, ColumnModel column, bool partsGrid = true)
        {
            var unitSystem = unitOfLength == UnitOfLength.inch ? UnitSystem.Imperial : UnitSystem.Metric;

            // Null or non-numeric text leaves this empty. Recognised columns then return an empty
            // string instead of the original text.
            var stringNumber = Converters.TryTo<double>(valueToFormat);

            // The parts grid reads Part constraints and any other grid reads Board constraints, so
            // the same column id can round differently.
            if (partsGrid)
            {
                // Column ids are compared ignoring case, so "widthx" matches too.
                if (string.Equals(column.Id, "WidthX", StringComparison.OrdinalIgnoreCase))
                {
                    return stringNumber.HasValue ? stringNumber.Value.ToString(PropertyConstraints.Current.Part.Width.GetDimension(unitSystem).Format) : string.Empty;
                }

                if (string.Equals(column.Id, "LengthY", StringComparison.OrdinalIgnoreCase))
                {
                    return stringNumber.HasValue ? stringNumber.Value.ToString(PropertyConstraints.Current.Part.Length.GetDimension(unitSystem).Format) : string.Empty;
                }
            }
            else
            {
                if (string.Equals(column.Id, "WidthX", StringComparison.OrdinalIgnoreCase))
                {
                    return stringNumber.HasValue ? stringNumber.Value.ToString(PropertyConstraints.Current.Board.Width.GetDimension(unitSystem).Format) : string.Empty;
                }

                if (string.Equals(column.Id, "LengthY", StringComparison.OrdinalIgnoreCase))
                {
                    return stringNumber.HasValue ? stringNumber.Value.ToString(PropertyConstraints.Current.Board.Length.GetDimension(unitSystem).Format) : string.Empty;
                }

                // Only the board grid formats thickness and cost. In the parts grid these columns
                // pass through unchanged.
                if (string.Equals(column.Id, "Thickness", StringComparison.OrdinalIgnoreCase))
                {
                    return stringNumber.HasValue ? stringNumber.Value.ToString(PropertyConstraints.Current.Board.Thickness.GetDimension(unitSystem).Format) : string.Empty;
                }

                if (string.Equals(column.Id, "Cost", StringComparison.OrdinalIgnoreCase))
                {
                    // Cost has a single format with no metric or imperial variant.
                    return stringNumber.HasValue ? stringNumber.Value.ToString(PropertyConstraints.Current.Board.Cost.Format) : string.Empty;
                }
            }

            // Columns without a configured format return the input text untouched, even when it is
            // numeric.
            return valueToFormat;
        }

        /// <summary>
        /// Formats the value with the format of the unit system.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="unitOfLength">Length of the unit of.</param>
        /// <param name="unitSystem">The unit system.</param>
        /// <returns>System.String.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FormatValue(double value, UnitOfLength unitOfLength, IDimensionUnitSystem unitSystem)
        {
            // The current UI culture supplies separators, so "1.5" may appear as "1,5" under some
            // cultures.
            return unitOfLength != UnitOfLength.inch
                ? value.ToString(unitSystem.Metric.Format, CultureInfo.CurrentUICulture.NumberFormat)
                : value.ToString(unitSystem.Imperial.Format, CultureInfo.CurrentUICulture.NumberFormat);
        }

        /// <summary>
        /// Formats the double value with the format of the unit system.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="unitOfLength">Length of the unit of.</param>
        /// <param name="unitSystem">The unit system.</param>
        /// <returns>System.Double.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double FormatDoubleValue(double value, UnitOfLength unitOfLength, IDimensionUnitSystem unitSystem)
        {
            // Formats with the UI culture like FormatValue, then parses the text back into a
            // rounded double, with 0 when parsing fails.
            return unitOfLength != UnitOfLength.inch
                ? Converters.TryTo<double>(value.ToString(unitSystem.Metric.Format, CultureInfo.CurrentUICulture.NumberFormat)) ?? 0
                : Converters.TryTo<double>(value.ToString(unitSystem.Imperial.Format, CultureInfo.CurrentUICulture.NumberFormat)) ?? 0;
        }

        /// <summary>
        /// Formats the time from prop constraint.
        /// </summary>
        /// <param name="valueToFormat">To format.</param>
        /// <returns>System.Double.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double FormatTimeFromPropConstraint(double valueToFormat)
        {
            // Times always take the Imperial dimension format of the machine parameter, whatever
            // unit the caller works in.
            var convertedValue = Converters.TryTo<double>(valueToFormat.ToString(PropertyConstraints.Current.MachineParameter.Parameter.GetDimension(UnitSystem.Imperial).Format));

            if (convertedValue.HasValue) return convertedValue.Value;

            return 0;
        }
    }
}

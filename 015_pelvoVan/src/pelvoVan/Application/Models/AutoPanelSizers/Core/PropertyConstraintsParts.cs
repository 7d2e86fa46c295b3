namespace pelvoVan.Application.Models.AutoPanelSizers.Core
{
    using pelvoVan.Application.Enums;
    using System;
    using System.Globalization;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Helper methods to extended <see cref="PropertyConstraints.Serializable.Part"/> properties.
    /// </summary>
    public static class PropertyConstraintsParts
    {
        #region Methods

        /// <summary>
        /// Returns the part length converted to a text.
        /// </summary>
        /// <param name="unitOfLength">The <see cref="UnitOfLength"/> the converted text should represent.</param>
        /// <param name="partLength">The numeric length of the part.</param>
        /// <returns>The converted part length as <see cref="string"/>.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetPartLength(UnitOfLength unitOfLength, double? partLength)
        {
            // Uses CurrentUICulture.NumberFormat, the same source as the board helpers, so board
            // and part values shown side by side use one separator.
            return PropertyConstraintsParts.GetPartLength(unitOfLength, partLength, CultureInfo.CurrentUICulture.NumberFormat);
        }

        /// <summary>
        /// Returns the part length converted to a text.
        /// </summary>
        /// <param name="unitOfLength">The <see cref="UnitOfLength"/> the converted text should represent.</param>
        /// <param name="partLength">The numeric length of the part.</param>
        /// <param name="formatProvider">The <see cref="IFormatProvider"/> format provider to use.</param>
        /// <returns>The converted part length as <see cref="string"/>.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetPartLength(UnitOfLength unitOfLength, double? partLength, IFormatProvider formatProvider)
        {
            // A null part length gives an empty string rather than "0".
            if (partLength.HasValue)
            {
                // Millimeter is the only metric case. All other units, present or future, format
                // as imperial.
                switch (unitOfLength)
                {
                    case UnitOfLength.mm:   // base measurement system
                        // Reads the Part constraints, not the Board ones, so part sizes may round
                        // or limit differently from board sizes of the same number.
                        return PropertyConstraints.Current.Part.Length.Metric.ToString(partLength.Value, formatProvider, false);
                    default:
                        return PropertyConstraints.Current.Part.Length.Imperial.ToString(partLength.Value, formatProvider, false);
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns the part width converted to a text.
        /// </summary>
        /// <param name="unitOfLength">The <see cref="UnitOfLength"/> the converted text should represent.</param>
        /// <param name="partWidth">The numeric width of the part.</param>
        /// <returns>The converted part width as <see cref="string"/>.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetPartWidth(UnitOfLength unitOfLength, double? partWidth)
        {
            return PropertyConstraintsParts.GetPartWidth(unitOfLength, partWidth, CultureInfo.CurrentUICulture.NumberFormat);
        }

        /// <summary>
        /// Returns the part width converted to a text.
        /// </summary>
        /// <param name="unitOfLength">The <see cref="UnitOfLength"/> the converted text should represent.</param>
        /// <param name="partWidth">The numeric width of the part.</param>
        /// <param name="formatProvider">The <see cref="IFormatProvider"/> format provider to use.</param>
        /// <returns>The converted part width as <see cref="string"/>.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetPartWidth(UnitOfLength unitOfLength, double? partWidth, IFormatProvider formatProvider)
        {
            // A null width gives an empty string, matching the length helper.
            if (partWidth.HasValue)
            {
                switch (unitOfLength)
                {
                    case UnitOfLength.mm:   // base measurement system
                        return PropertyConstraints.Current.Part.Width.Metric.ToString(partWidth.Value, formatProvider, false);
                    default:
                        // Every non-millimeter unit lands here, with the same final false argument
                        // as the metric branch.
                        return PropertyConstraints.Current.Part.Width.Imperial.ToString(partWidth.Value, formatProvider, false);
                }
            }

            return string.Empty;
        }

        #endregion Methods
    }
}

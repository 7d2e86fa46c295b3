namespace pelvoVan.Application.Models.AutoPanelSizers.Core
{
    using pelvoVan.Application.Enums;
    using System;
    using System.Globalization;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Helper methods to extended <see cref="PropertyConstraints.Serializable.Board"/> properties.
    /// </summary>
    public static class PropertyConstraintsBoards
    {
        #region Methods

        /// <summary>
        /// Returns the board length converted to a text.
        /// </summary>
        /// <param name="unitOfLength">The <see cref="UnitOfLength"/> the converted text should represent.</param>
        /// <param name="boardLength">The numeric length of the board.</param>
        /// <returns>The converted board length as <see cref="string"/>.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetBoardLength(UnitOfLength unitOfLength, double? boardLength)
        {
            // Formats with the UI culture's number format rather than CurrentCulture, so the
            // decimal separator follows the display language, not the regional settings.
            return PropertyConstraintsBoards.GetBoardLength(unitOfLength, boardLength, CultureInfo.CurrentUICulture.NumberFormat);
        }

        /// <summary>
        /// Returns the board length converted to a text.
        /// </summary>
        /// <param name="unitOfLength">The <see cref="UnitOfLength"/> the converted text should represent.</param>
        /// <param name="boardLength">The numeric length of the board.</param>
        /// <param name="formatProvider">The <see cref="IFormatProvider"/> format provider to use.</param>
        /// <returns>The converted board length as <see cref="string"/>.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetBoardLength(UnitOfLength unitOfLength, double? boardLength, IFormatProvider formatProvider)
        {
            // A missing length gives an empty string, not a formatted zero, so an unset board
            // shows as a blank field.
            if (boardLength.HasValue)
            {
                switch (unitOfLength)
                {
                    // Only Millimeter picks the metric constraint. Every other UnitOfLength value
                    // falls through to the imperial one, including any value added to the enum
                    // later.
                    case UnitOfLength.mm:   // base measurement system
                        // The metric and imperial branches pass the same final false argument.
                        // Change both together to keep the two unit systems formatting alike.
                        return PropertyConstraints.Current.Board.Length.Metric.ToString(boardLength.Value, formatProvider, false);
                    default:
                        return PropertyConstraints.Current.Board.Length.Imperial.ToString(boardLength.Value, formatProvider, false);
                }
            }

            // Any provider passed in is ignored here; a null length always yields the empty
            // string.
            return string.Empty;
        }

        /// <summary>
        /// Returns the board width converted to a text.
        /// </summary>
        /// <param name="unitOfLength">The <see cref="UnitOfLength"/> the converted text should represent.</param>
        /// <param name="boardWidth">The numeric width of the board.</param>
        /// <returns>The converted board width as <see cref="string"/>.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetBoardWidth(UnitOfLength unitOfLength, double? boardWidth)
        {
            return PropertyConstraintsBoards.GetBoardWidth(unitOfLength, boardWidth, CultureInfo.CurrentUICulture.NumberFormat);
        }

        /// <summary>
        /// Returns the board width converted to a text.
        /// </summary>
        /// <param name="unitOfLength">The <see cref="UnitOfLength"/> the converted text should represent.</param>
        /// <param name="boardWidth">The numeric width of the board.</param>
        /// <param name="formatProvider">The <see cref="IFormatProvider"/> format provider to use.</param>
        /// <returns>The converted board width as <see cref="string"/>.</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetBoardWidth(UnitOfLength unitOfLength, double? boardWidth, IFormatProvider formatProvider)
        {
            // Width has the same null rule as length: no value gives an empty string.
            if (boardWidth.HasValue)
            {
                // Width reads PropertyConstraints.Current.Board.Width, separate from Length, so
                // the two can carry different limits or precision.
                switch (unitOfLength)
                {
                    case UnitOfLength.mm:   // base measurement system
                        return PropertyConstraints.Current.Board.Width.Metric.ToString(boardWidth.Value, formatProvider, false);
                    default:
                        return PropertyConstraints.Current.Board.Width.Imperial.ToString(boardWidth.Value, formatProvider, false);
                }
            }

            return string.Empty;
        }

        #endregion Methods
    }
}

/*
 * Holds the unit-aware constraints for offcut process settings: a minimum length, width and area,
 * plus a value, for ordinary offcuts.
 */
using pelvoVan.Application.Models.AutoPanelSizers.Interfaces;

namespace pelvoVan.Application.Models.AutoPanelSizers.Constraints
{
    public class DimensionOffcutProcessParameter : DimensionBase, IDimensionOffcutProcessParameter
    {
        public IDimensionUnitSystem OffcutMinimumLength { get; set; }
        public IDimensionUnitSystem OffcutMinimumWidth { get; set; }
        public IDimensionUnitSystem OffcutMinimumArea { get; set; }
        public IDimensionUnitSystem OffcutValue { get; set; }
        /// <summary>
        /// These four Large* members mirror the four above one for one. They are independent
        /// properties, so setting one group leaves the other unset.
        /// </summary>
        public IDimensionUnitSystem LargeOffcutMinimumLength { get; set; }
        public IDimensionUnitSystem LargeOffcutMinimumWidth { get; set; }
        public IDimensionUnitSystem LargeOffcutMinimumArea { get; set; }
        public IDimensionUnitSystem LargeOffcutValue { get; set; }
    }
}

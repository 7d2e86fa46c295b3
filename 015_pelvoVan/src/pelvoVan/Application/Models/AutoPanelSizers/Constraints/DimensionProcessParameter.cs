/*
 * Holds the unit-aware constraints for saw process settings, such as tooth feed, carriage and
 * cutting speeds, and blade projection. Unlike its siblings, this class is internal and does not
 * derive from DimensionBase.
 */
using pelvoVan.Application.Models.AutoPanelSizers.Interfaces;

namespace pelvoVan.Application.Models.AutoPanelSizers.Constraints
{
    class DimensionProcessParameter: IDimensionProcessParameter
    {
        #region Properties

        #region IDimensionProcessParameter
        public IDimensionUnitSystem ToothFeed { get; set; }
        public IDimensionUnitSystem ToothFeedMaxBookHeight { get; set; }
        public IDimensionUnitSystem SawCarriageSpeed { get; set; }
        public IDimensionUnitSystem CuttingSpeed { get; set; }
        public IDimensionUnitSystem SawBladeProjection { get; set; }
        #endregion

        #endregion

    }
}

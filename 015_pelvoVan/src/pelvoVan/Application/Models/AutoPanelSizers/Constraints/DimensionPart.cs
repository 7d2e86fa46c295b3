/*
 * Holds the constraints for a part's width, material code and edge thickness, on top of what
 * DimensionBase supplies.
 */
using pelvoVan.Application.Models.AutoPanelSizers.Interfaces;

namespace pelvoVan.Application.Models.AutoPanelSizers.Constraints
{
    public class DimensionPart : DimensionBase, IDimensionPart
    {
        #region Properties
        public IDimensionUnitSystem Width { get; set; }
        public IDimensionAlpha MaterialCode { get; set; }
        public IDimensionUnitSystem EdgeThickness { get; set; }
        #endregion
    }
}

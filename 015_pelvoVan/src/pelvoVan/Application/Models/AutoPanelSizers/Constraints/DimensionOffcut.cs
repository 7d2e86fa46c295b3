/*
 * Holds the constraints for an offcut's width, cost, material code and board code, on top of what
 * DimensionBase supplies.
 */
using pelvoVan.Application.Models.AutoPanelSizers.Interfaces;

namespace pelvoVan.Application.Models.AutoPanelSizers.Constraints
{
    public class DimensionOffcut : DimensionBase, IDimensionOffcut
    {
        public IDimensionUnitSystem Width { get; set; }
        public IDimensionNumeric Cost { get; set; }
        public IDimensionAlpha MaterialCode { get; set; }
        public IDimensionAlpha BoardCode { get; set; }
    }
}

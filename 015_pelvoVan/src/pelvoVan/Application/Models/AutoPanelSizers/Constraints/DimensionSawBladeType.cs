/*
 * Describes a saw blade type as a plain property bag: five measured sizes and limits, each an
 * IDimensionUnitSystem with metric and imperial forms, plus four text fields, with nothing
 * computed or checked here.
 */
namespace pelvoVan.Application.Models.AutoPanelSizers.Constraints
{
    public class DimensionSawBladeType : Interfaces.IDimensionSawBladeType
    {
        public Interfaces.IDimensionUnitSystem DiameterMax { get; set; }
        public Interfaces.IDimensionUnitSystem CuttingWidth { get; set; }
        public Interfaces.IDimensionUnitSystem BladeThickness { get; set; }
        public Interfaces.IDimensionUnitSystem RotationalSpeedMax { get; set; }
        public Interfaces.IDimensionUnitSystem InterfaceDimensionIn { get; set; }
        public Interfaces.IDimensionAlpha SawBladeTypeCode { get; set; }
        public Interfaces.IDimensionAlpha Description { get; set; }
        public Interfaces.IDimensionAlpha Supplier { get; set; }
        public Interfaces.IDimensionAlpha Decor { get; set; }
    }
}

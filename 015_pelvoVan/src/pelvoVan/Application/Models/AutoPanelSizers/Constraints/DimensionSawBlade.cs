/*
 * Holds one saw blade's description as settable properties with no logic of its own: four measured
 * values each carry a metric and an imperial form, and four are text values.
 */
using pelvoVan.Application.Enums;
using pelvoVan.Application.Models.AutoPanelSizers.Interfaces;

namespace pelvoVan.Application.Models.AutoPanelSizers.Constraints
{
    public class DimensionSawBlade : IDimensionSawBlade
    {
        /// <summary>
        /// Every property stays null until a caller assigns it.
        /// </summary>
        public IDimensionUnitSystem DiameterReferencePoint { get; set; }
        public IDimensionUnitSystem RealCuttingWidth { get; set; }
        public IDimensionUnitSystem LimitCutLength { get; set; }
        public IDimensionUnitSystem LimitCutVolume { get; set; }
        public IDimensionAlpha SawBladeCode { get; set; }
        public IDimensionAlpha Description { get; set; }
        public IDimensionAlpha Supplier { get; set; }
        public IDimensionAlpha Decor { get; set; }
    }
}

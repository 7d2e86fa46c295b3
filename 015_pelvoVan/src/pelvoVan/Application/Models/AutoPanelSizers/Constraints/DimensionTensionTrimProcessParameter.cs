/*
 * Stores the measured settings for tension trims on top of what DimensionBase supplies, each an
 * IDimensionUnitSystem with metric and imperial forms; no relation between them, such as slot
 * width against bridge length, is enforced.
 */
namespace pelvoVan.Application.Models.AutoPanelSizers.Constraints
{
    public class DimensionTensionTrimProcessParameter : DimensionBase, Interfaces.IDimensionTensionTrimProcessParameter
    {
        public Interfaces.IDimensionUnitSystem WidthIncludingSawBladeThickness { get; set; }
        public Interfaces.IDimensionUnitSystem MinimumDistanceBetweenTensionTrims { get; set; }
        public Interfaces.IDimensionUnitSystem MinimumCuttingLength { get; set; }
        public Interfaces.IDimensionUnitSystem SlotWidth { get; set; }
        public Interfaces.IDimensionUnitSystem DistanceOfSlotFromEdge { get; set; }
        public Interfaces.IDimensionUnitSystem LengthOfTheMiddleBridge { get; set; }
    }
}

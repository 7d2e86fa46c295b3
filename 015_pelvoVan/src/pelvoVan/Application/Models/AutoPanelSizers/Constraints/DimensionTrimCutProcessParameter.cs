/*
 * Adds three minimum distances for trim cuts and recuts to DimensionBase, each with metric and
 * imperial forms; no checks or defaults apply.
 */
namespace pelvoVan.Application.Models.AutoPanelSizers.Constraints
{
    public class DimensionTrimCutProcessParameter : DimensionBase, Interfaces.IDimensionTrimCutProcessParameter
    {
        public Interfaces.IDimensionUnitSystem MinimumTrimCut { get; set; }
        public Interfaces.IDimensionUnitSystem MinimumTrimRecutInFront { get; set; }
        public Interfaces.IDimensionUnitSystem MinimumTrimRecutBehind { get; set; }
    }
}

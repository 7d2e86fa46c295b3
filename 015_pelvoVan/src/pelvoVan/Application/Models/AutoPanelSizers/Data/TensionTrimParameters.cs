using pelvoVan.Application.Enums;

namespace pelvoVan.Application.Models.AutoPanelSizers.Data
{
    /// <summary>
    /// Tension trim settings of a material, in the unit of the job.
    /// </summary>
    public class TensionTrimParameters
    {
        public bool Enabled { get; set; }

        public TensionTrimType? TensionTrimType { get; set; }

        public double? WidthIncludingSawBladeThickness { get; set; }

        public double? MinimumDistanceBetweenTensionTrims { get; set; }

        public double? MinimumCuttingLength { get; set; }

        /// <summary>
        /// Percent of MinimumCuttingLength.
        /// </summary>
        public double? DistanceOfSlotFromEdge { get; set; }

        public double? LengthOfTheMiddleBridge { get; set; }
    }
}

/*
 * Extends Part with optional original length and width, which are null when unset.
 */
namespace pelvoVan.Application.Models.AutoPanelSizers.Data
{
    public class GrainMatchTemplatePart : Part
    {
        public double? OriginalLength { get; set; }

        public double? OriginalWidth { get; set; }
    }
}

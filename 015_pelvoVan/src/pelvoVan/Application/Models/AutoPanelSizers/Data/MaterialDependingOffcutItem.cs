/*
 * Holds offcut settings: an on/off flag and four nullable thresholds, any of which may be left
 * unset.
 */
namespace pelvoVan.Application.Models.AutoPanelSizers.Data
{
    public class MaterialDependingOffcutItem
    {
        public bool Enabled { get; set; }

        public double? MinimumArea { get; set; }

        public double? MinimumLength { get; set; }

        public double? MinimumWidth { get; set; }

        public double? Percentage { get; set; }
    }
}

/*
 * Holds a flag for allowing the minimum trim cut to be undershot, plus three distances that
 * default to zero.
 */
namespace pelvoVan.Application.Models.AutoPanelSizers.Data
{
    public class MaterialDependingTrimItem
    {
        public bool MinimumTrimCutUndershotAllowed { get; set; }

        public double MinimumTrimCut { get; set; }

        public double MinimumTrimRecutInFront { get; set; }

        public double MinimumTrimRecutBehind { get; set; }
    }
}

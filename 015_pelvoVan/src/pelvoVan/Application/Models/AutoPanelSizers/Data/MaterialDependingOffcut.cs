using System.Collections.Generic;
using pelvoVan.Application.Enums;

namespace pelvoVan.Application.Models.AutoPanelSizers.Data
{
    /// <summary>
    /// Groups material codes that share offcut settings; small and large offcuts are kept as
    /// separate items.
    /// </summary>
    public class MaterialDependingOffcut
    {
        public string MaterialGroupName { get; set; }
        public IList<string> MaterialCodes { get; set; }
        public string MaterialManagerLink { get; set; }
        /// <summary> The Offcuts of this group will be automatically taken over by another group
        /// if the difference between Block leght and Panel Height is greater than the threshold of SmallOffcut in the settings.
        /// </summary>
        public MaterialDependingOffcutItem Offcuts { get; set; }
        /// <summary> The Offcuts of this group will be automatically taken over by another group
        /// if the difference between Block leght and Panel Height is greater than the threshold of BigOffcut in the settings.
        /// </summary>
        public MaterialDependingOffcutItem LargeOffcuts { get; set; }

        /// <summary>
        /// Both offcut items start empty and are separate instances, so editing one never changes
        /// the other.
        /// </summary>
        public MaterialDependingOffcut()
        {
            MaterialGroupName = string.Empty;
            MaterialCodes = new List<string>();
            MaterialManagerLink = string.Empty;

            Offcuts = new MaterialDependingOffcutItem();
            LargeOffcuts = new MaterialDependingOffcutItem();
        }
    }
}

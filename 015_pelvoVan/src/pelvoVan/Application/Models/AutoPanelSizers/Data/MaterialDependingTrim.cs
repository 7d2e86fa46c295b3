/*
 * Pairs a named group of material codes and a link string with one trim settings object.
 */
using System.Collections.Generic;

namespace pelvoVan.Application.Models.AutoPanelSizers.Data
{
    public class MaterialDependingTrim
    {
        public string MaterialGroupName { get; set; }

        public IList<string> MaterialCodes { get; set; }

        public string MaterialManagerLink { get; set; }

        public MaterialDependingTrimItem Trims { get; set; }

        /// <summary>
        /// Sets every property to an empty string, an empty list or a new trim object, so a fresh
        /// instance has no null members.
        /// </summary>
        public MaterialDependingTrim()
        {
            this.MaterialGroupName = string.Empty;
            this.MaterialCodes = new List<string>();
            this.MaterialManagerLink = string.Empty;
            this.Trims = new MaterialDependingTrimItem();
        }
    }
}

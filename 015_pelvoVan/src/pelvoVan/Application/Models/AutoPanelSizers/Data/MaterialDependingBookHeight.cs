/*
 * Groups material codes under a group name and manager link with one book-height setting: an
 * optional height limit, its unit system and a BookHeightMode.
 */
using System.Collections.Generic;
using pelvoVan.Application.Enums;

namespace pelvoVan.Application.Models.AutoPanelSizers.Data
{
    public class MaterialDependingBookHeight
    {
        public string MaterialGroupName { get; set; }
        public IList<string> MaterialCodes { get; set; }
        public string MaterialManagerLink { get; set; }
        public MaterialDependingBookHeightItem BookHeights { get; set; }

        /// <summary>
        /// A new group starts with empty strings, no codes and a created book-height item.
        /// </summary>
        public MaterialDependingBookHeight()
        {
            MaterialGroupName = string.Empty;
            MaterialCodes = new List<string>();
            MaterialManagerLink = string.Empty;
            BookHeights = new MaterialDependingBookHeightItem();
        }
    }

    public class MaterialDependingBookHeightItem
    {
        public double? LimitedBookHeight { get; set; }
        public UnitSystem UnitSystem { get; set; }
        public BookHeightMode Mode { get; set; }
    }
}

/*
 * An abstract description of one column, serialized by Newtonsoft.Json. Properties without
 * JsonIgnore go into the JSON. The JsonIgnore ones (casing flag, format, validation error, enum
 * and calc entries, header data) are left out of it. Subclasses supply Type.
 */
using System.Collections.Generic;
using pelvoVan.Application.Enums;
using pelvoVan.Application.Extensions;
using pelvoVan.Application.Models.AutoPanelSizers.Core;
using Newtonsoft.Json;

namespace pelvoVan.Application.Models.AutoPanelSizers.Data
{
    public abstract class ColumnModel
    {
        public string Id { get; set; }
        private string _title;
        public string Title
        {
            // Title is stored exactly as set and only changed on read, so toggling
            // DefaultTitleFirstCharToUpper later affects every subsequent read.
            get
            {
                if (DefaultTitleFirstCharToUpper)
                    return _title.FirstCharToUpper();
                else
                    return _title;
            }

            set { _title = value; }
        }

        public int? GroupIndex { get; set; }
        public bool Pinned { get; set; }
        public bool? ReadOnly { get; set; }
        public bool? Disabled { get; set; }
        /// <summary>
        /// Get-only and virtual: without a subclass override it stays null.
        /// </summary>
        public virtual string Type { get; }
        public string Tooltip { get; set; }
        public bool? HasRules { get; set; }
        public string RulesLink { get; set; }
        public bool? HasFormula { get; set; }
        public string FormulaLink { get; set; }
        public bool HasChips { get; set; }
        /// <summary>
        /// Defaults to true, so titles are passed through FirstCharToUpper unless a caller turns
        /// this off.
        /// </summary>
        [JsonIgnore] public bool DefaultTitleFirstCharToUpper { get; set; } = true;
        [JsonIgnore] public string Format { get; set; }
        [JsonIgnore] public ValidationError Error { get; set; }
        /// <summary>
        /// Starts as an empty list so entries can be added without a null check.
        /// </summary>
        [JsonIgnore] public List<ColumnHeaderDataEnumEntry> EnumValues { get; set; } = new List<ColumnHeaderDataEnumEntry>();
        [JsonIgnore] public ColumnHeaderData ColumnHeaderData { get; set; }
        /// <summary>
        /// Like EnumValues, starts empty rather than null.
        /// </summary>
        [JsonIgnore] public List<ColumnHeaderDataCalcEntry> CalcValues { get; set; } = new List<ColumnHeaderDataCalcEntry>();
        [JsonIgnore] public ColumnHeaderDataCalcType? CalcType { get; set; }
        public string GroupId { get; set; }
        public string GroupName { get; set; }
        public bool ShowWhenCollapsed { get; set; }
        public IconType? IconType { get; set; }
        public string TestId { get; set; }
    }
}

/*
 * Plain data describing one column header: its texts, header type, format and unit, flags that
 * switch off selecting, sorting, grouping or filtering, and lists of enum, calculation and
 * filter-rule entries. Every property can be set by callers.
 */
using System.Collections.Generic;
using pelvoVan.Application.Enums;

namespace pelvoVan.Application.Models.AutoPanelSizers.Data
{
  public class ColumnHeaderData
  {
    public string Title { get; set; }

    public string ShortTitle { get; set; }

    public HeaderType Type { get; set; }

    public string Format { get; set; }

    public string Unit { get; set; }

    public string Tooltip { get; set; }

    public string TestId { get; set; }

    public string GroupingKey { get; set; }

    /// <summary>
    /// Unlike the other No flags, this one is nullable, so an unset value stays distinguishable
    /// from false.
    /// </summary>
    public bool? NoSelect { get; set; }

    public bool NoSort { get; set; }

    public bool NoGroup { get; set; }

    public bool NoFilter { get; set; }

    public List<ColumnHeaderDataEnumEntry> EnumValues { get; set; }

    public bool ReadOnly { get; set; }

    public List<ColumnHeaderDataCalcEntry> CalcValues { get; set; }

    public ColumnHeaderDataCalcType? CalcType { get; set; }

    public List<ColumnHeaderFilteredEnumEntry> FilterRules { get; set; }

    public int MaxRating { get; set; }

    public int? MaxLength { get; set; }

    public bool? HasValidation { get; set; }

    public bool AutomaticSetToUpperFirstChar { get; set; }

    public List<string> IndirectDependencyColumnKeys { get; set; }

    public ColumnHeaderData()
    {
      // This is the only default the constructor sets. Every other property keeps its type
      // default: null for references and nullables, false for flags, zero for MaxRating.
      this.AutomaticSetToUpperFirstChar = true;
    }
  }
}

/*
 * Rules for one column key, held as a dictionary from each string key to an array of strings.
 */
using System.Collections.Generic;

namespace pelvoVan.Application.Models.AutoPanelSizers.Data
{
  public class ColumnHeaderFilteredEnumEntry
  {
    public string ColumnKey { get; set; }

    public IDictionary<string, string[]> MappingRules { get; set; }
  }
}

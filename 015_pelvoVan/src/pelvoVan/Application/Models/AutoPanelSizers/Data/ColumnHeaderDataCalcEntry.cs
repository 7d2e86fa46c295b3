/*
 * One calculation entry: a column key and a constant, both held as strings.
 */
namespace pelvoVan.Application.Models.AutoPanelSizers.Data
{
  public class ColumnHeaderDataCalcEntry
  {
    public string ColumnKey { get; set; }

    public string Constant { get; set; }
  }
}

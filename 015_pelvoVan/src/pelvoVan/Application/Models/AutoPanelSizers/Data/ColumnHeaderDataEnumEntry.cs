/*
 * One enum choice: a display title, a string value and an image link.
 */
namespace pelvoVan.Application.Models.AutoPanelSizers.Data
{
  public class ColumnHeaderDataEnumEntry
  {
    public string Title { get; set; }

    public string Value { get; set; }

    public string ImageLink { get; set; }
  }
}

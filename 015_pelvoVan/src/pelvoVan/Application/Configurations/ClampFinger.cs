/*
 * A finger's center offset and width, used by Clamp.Width.
 */
namespace pelvoVan.Application.Configurations
{
  public class ClampFinger
  {
    public double Offset { get; set; }

    public double Width { get; set; }
  }
}

/*
 * Describes a clamp by number, position and group, holding fingers whose combined span gives its
 * width.
 */
using System.Collections.Generic;
using System.Linq;

namespace pelvoVan.Application.Configurations
{
  public class Clamp
  {
    public int Number { get; set; }

    public double Position { get; set; }

    public int Group { get; set; }

    public List<ClampFinger> ClampFingers { get; set; }

    /// <summary>
    /// Outer edge to outer edge: fingers (offset 0, width 10) and (50, 20) give 60 − (−5) = 65;
    /// needs at least one finger.
    /// </summary>
    public double Width
    {
      get { return this.ClampFingers.Max(c => c.Offset + (c.Width / 2)) - this.ClampFingers.Min(c => c.Offset - (c.Width / 2)); }
    }

    public Clamp() : base()
    {
      this.ClampFingers = new List<ClampFinger>();
    }
  }
}

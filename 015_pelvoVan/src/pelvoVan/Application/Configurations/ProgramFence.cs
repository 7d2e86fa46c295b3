using System.Collections.Generic;

namespace pelvoVan.Application.Configurations
{
  /// <summary>
  /// Clamps start as an empty list, never null.
  /// </summary>
  public class ProgramFence
  {
    public int Number { get; set; }

    public List<Clamp> Clamps { get; set; }

    public ProgramFence() : base()
    {
      this.Clamps = new List<Clamp>();
    }
  }
}

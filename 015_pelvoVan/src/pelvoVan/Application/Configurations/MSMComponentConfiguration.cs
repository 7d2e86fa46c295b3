/*
 * Named, typed component setting holding its parameters as raw string pairs, starting with an
 * empty dictionary.
 */
using System;
using System.Collections.Generic;

namespace pelvoVan.Application.Configurations
{
  public class MSMComponentConfiguration
  {
    public string Name { get; set; }

    public string Type { get; set; }

    public Dictionary<string, string> Parameters { get; set; }

    public MSMComponentConfiguration() : base()
    {
      this.Parameters = new Dictionary<string, string>();
    }
  }
}
